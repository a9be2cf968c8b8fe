/*
 * Edits two speed events, one for speed above a level and one for speed below it, each with an
 * on/off flag, an integer level and four outputs that hold an enable flag and a two-state status.
 * The settings travel as UTF-8 JSON through the one DISP_EVENTS command. The read callback parses
 * a reply into the controls via EventsJsonLoad, and GetEvents rebuilds the JSON from the same
 * controls. The write callback accepts a write only when the reply echoes it byte for byte.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Text;
using System.Windows.Forms;
using Newtonsoft.Json;


namespace BelroLix
{
    public partial class Events : BaseUserControl, IConfigInterface, IDeviceState
    {
        private TreeNode menu;
        /// <summary>
        /// Exposed by TableCommands; its one entry ties DISP_EVENTS to the two callbacks below and
        /// to GetEvents.
        /// </summary>
        private CmdStruct[] commands;
        private int currentVersion = 110;
        public Events()
        {
            InitializeComponent();
            menu = new TreeNode("События");
            commands = new CmdStruct[]
            {
                new CmdStruct("DISP_EVENTS",TypeCommand.jrw,null,DispEventsReadCallback, DispEventsWriteCallback, GetEvents)
            };
        }
        public void UpdateState(JSONObjects.DeviceState state)
        {

        }
        
        /// <summary>
        /// Returns 1 after loading a successful reply, and -1 on any other error code; in that case
        /// the controls keep their current values.
        /// </summary>
        public int DispEventsReadCallback(CmdStruct cmd, string subcommand, byte[] result, TransferError errCode)
        {
            int retval = -1;
            if (errCode == TransferError.success)
            {
                string jsonString = System.Text.Encoding.UTF8.GetString(result);
                var settings = JsonConvert.DeserializeObject<EventsSettings>(jsonString);
                EventsJsonLoad(settings);
                retval = 1;
            }
            return retval;
        }
        public IConfigInterface Parrent { set { } }
        /// <summary>
        /// Needs speed_above and speed_below to be present, with at least four outputs each;
        /// otherwise it throws partway through, after the earlier controls have already been set.
        /// </summary>
        public void EventsJsonLoad(EventsSettings cj)
        {
            cbAbove.Checked = cj.speed_above.EnableEvent ? true : false;
            cbBelow.Checked = cj.speed_below.EnableEvent ? true : false;
            tbLevelAbove.Text = cj.speed_above.SpeedLevel.ToString();
            tbLevelBelow.Text = cj.speed_below.SpeedLevel.ToString();
            
            // Output n on screen maps to list entry n-1; the ab controls read speed_above and the
            // be controls read speed_below.
            cbEn1ab.Checked = cj.speed_above.output[0].Enable ? true : false;
            cbEn1be.Checked = cj.speed_below.output[0].Enable ? true : false;
            // Folds the status onto the two items: 0 picks the first, while 1 and 3 pick the
            // second (3 % 2 = 1); -1 gives -1 % 2 = -1, which clears the selection.
            cbStatus1ab.SelectedIndex = cj.speed_above.output[0].Status % 2;
            cbStatus1be.SelectedIndex = cj.speed_below.output[0].Status % 2;
            
            cbEn2ab.Checked = cj.speed_above.output[1].Enable ? true : false;
            cbEn2be.Checked = cj.speed_below.output[1].Enable ? true : false;
            cbStatus2ab.SelectedIndex = cj.speed_above.output[1].Status % 2;
            cbStatus2be.SelectedIndex = cj.speed_below.output[1].Status % 2;

            cbEn3ab.Checked = cj.speed_above.output[2].Enable ? true : false;
            cbEn3be.Checked = cj.speed_below.output[2].Enable ? true : false;
            cbStatus3ab.SelectedIndex = cj.speed_above.output[2].Status % 2;
            cbStatus3be.SelectedIndex = cj.speed_below.output[2].Status % 2;

            cbEn4ab.Checked = cj.speed_above.output[3].Enable ? true : false;
            cbEn4be.Checked = cj.speed_below.output[3].Enable ? true : false;
            cbStatus4ab.SelectedIndex = cj.speed_above.output[3].Status % 2;
            cbStatus4be.SelectedIndex = cj.speed_below.output[3].Status % 2;
        }

        /// <summary>
        /// Returns 1 only when the transfer succeeds and the reply bytes equal the written ones;
        /// any other outcome gives 0, not the read path's -1.
        /// </summary>
        public int DispEventsWriteCallback(CmdStruct cmd, string subcommand, byte[] written, byte[] result, TransferError errCode)
        {
            if (errCode == TransferError.success && written.SequenceEqual(result))
                return 1;
            else
                return 0;
        }

        public byte[] GetEvents(CmdStruct cmd, string subcommand)
        {
            EventsSettings settings = new EventsSettings();
            settings.speed_above = new Speed_Set();
            settings.speed_below = new Speed_Set();

            settings.speed_above.EnableEvent = cbAbove.Checked ? true : false;
            // Convert.ToInt32 throws FormatException for empty or non-integer text, so one bad
            // level aborts the whole payload.
            settings.speed_above.SpeedLevel = Convert.ToInt32(tbLevelAbove.Text);
            settings.speed_below.EnableEvent = cbBelow.Checked ? true : false;
            settings.speed_below.SpeedLevel = Convert.ToInt32(tbLevelBelow.Text);
            
            // Entries go in output order 1 to 4, which are the same positions EventsJsonLoad reads
            // back.
            settings.speed_above.output = new List<Output_Set>();
            settings.speed_below.output = new List<Output_Set>();

            var OS = new Output_Set();
            OS.Enable = cbEn1ab.Checked ? true : false;
            // SelectedIndex is -1 when nothing is chosen, and that -1 is sent unchanged.
            OS.Status = cbStatus1ab.SelectedIndex;
            settings.speed_above.output.Add(OS);
            OS = new Output_Set();
            OS.Enable = cbEn1be.Checked ? true : false;
            OS.Status = cbStatus1be.SelectedIndex;
            settings.speed_below.output.Add(OS);

            OS = new Output_Set();
            OS.Enable = cbEn2ab.Checked ? true : false;
            OS.Status = cbStatus2ab.SelectedIndex;
            settings.speed_above.output.Add(OS);
            OS = new Output_Set();
            OS.Enable = cbEn2be.Checked ? true : false;
            OS.Status = cbStatus2be.SelectedIndex;
            settings.speed_below.output.Add(OS);

            OS = new Output_Set();
            OS.Enable = cbEn3ab.Checked ? true : false;
            OS.Status = cbStatus3ab.SelectedIndex;
            settings.speed_above.output.Add(OS);
            OS = new Output_Set();
            OS.Enable = cbEn3be.Checked ? true : false;
            OS.Status = cbStatus3be.SelectedIndex;
            settings.speed_below.output.Add(OS);

            OS = new Output_Set();
            OS.Enable = cbEn4ab.Checked ? true : false;
            OS.Status = cbStatus4ab.SelectedIndex;
            settings.speed_above.output.Add(OS);
            OS = new Output_Set();
            OS.Enable = cbEn4be.Checked ? true : false;
            OS.Status = cbStatus4be.SelectedIndex;
            settings.speed_below.output.Add(OS);

            string jsonString = JsonConvert.SerializeObject(settings);
            return Encoding.UTF8.GetBytes(jsonString);
        }
        public CmdStruct[] TableCommands { get { return commands; } }

        /// <summary>
        /// ModuleFactory lowercases this value to key its table of module types.
        /// </summary>
        public string Descriptor { get { return "events"; } }

        public int Version { get => currentVersion; set => currentVersion = value; }

        public UserControl GetUserControl(TreeNode node, Chat.DeviceConnection dev)
        {
            return this;
        }

        public TreeNode ModuleNodes(int version)
        {
            return menu;
        }
        /// <summary>
        /// Reports 1 without checking any field, so bad level text only surfaces when GetEvents
        /// parses it.
        /// </summary>
        public int CheckFields()
        {
            return 1;
        }
    }
    public class Output_Set
    {
        public bool Enable { get; set; }
        public int Status { get; set; }
    }

    /// <summary>
    /// One speed event; GetEvents always writes four outputs, and EventsJsonLoad needs at least
    /// four.
    /// </summary>
    public class Speed_Set
    {
        public bool EnableEvent { get; set; }
        public int SpeedLevel { get; set; }
        public List<Output_Set> output { get; set; }
    }
    

    public class EventsSettings
    {
        public Speed_Set speed_above { get; set; }
        public Speed_Set speed_below { get; set; }

    }
}
