/*
 * Configuration page for report events: a grid of numbered events, each with a name, notice flags,
 * a phone number picked from the voice section's call numbers, and an SMS text. One REPORT_EVENTS
 * command reads the config from device JSON and writes it back. Events_Load binds the grid and the
 * phone lookup, and the phone list is rebuilt when the voice numbers change. Every edit, new row
 * or removal ends with config.NotifyConfigChanged.
 */
using BelroLix.SocketConf;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DryIoc;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using VoiceCommunication;

namespace BelroLix.Reports
{
    public partial class Events : ConfigBase
    {
        private IReportEventConfig config;
        private IJsonVoice voiceConfig = null;

        public BindingList<NameItem> bPhoneList = new BindingList<NameItem>();

        public Events(IResolverContext scope) : base(scope)
        {
            InitializeComponent();

            var dryContainer = DryContainer.GetInstance();
            // Registration must exist before ReadCallback or Events_Load resolve with
            // IfUnresolved.Throw; Reuse.Scoped gives one instance per opened scope, so both get
            // the same config through this page's scope.
            if (!dryContainer.container.IsRegistered<IReportEventConfig>())
            {
                dryContainer.container.Register<IReportEventConfig, ReportEventConfig>(Reuse.Scoped);
            }
            // The voice page that owns the phone numbers is not here, so they are registered here.
            if (!dryContainer.container.IsRegistered<IJsonVoice>())
                dryContainer.container.Register<IJsonVoice, JsonVoice>(Reuse.Scoped);

            commands = new CmdStruct[]
            {
                new CmdStruct ("REPORT_EVENTS", TypeCommand.jrw, null, ReadCallback, WriteCallback, GetWriteData)
            };

            currentVersion = 90;

            menu = new System.Windows.Forms.TreeNode("События");
            menu.Name = "report_events";
            desc = "report_events";

            repItNotice.SetFlags(typeof(NoticeFlags));
        }

        public int WriteCallback(CmdStruct cmd, string subcommand, byte[] written, byte[] result, TransferError errCode)
        {
            // Success depends only on the device's reply matching the written bytes exactly: 1 if
            // it does, 0 otherwise.
            if (written.SequenceEqual(result)) return 1;
            else return 0;
        }

        public byte[] GetWriteData(CmdStruct cmd, string subcommand)
        {
            // event_num is marked JsonIgnore, so row numbers are not sent; ReadCallback rebuilds
            // them.
            return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(config));
        }

        public int ReadCallback(CmdStruct cmd, string subcommand, byte[] result, TransferError errCode)
        {
            // Returns -1 on any transfer error and leaves config untouched.
            int ret = -1;
            if (errCode == TransferError.success)
            {
                string tmp = Encoding.UTF8.GetString(result);
                config = scope.Resolve<IReportEventConfig>(IfUnresolved.Throw);
                // Clear is needed because PopulateObject adds parsed items to the existing list
                // instead of replacing it; keeping the same list also keeps the grid bound to it.
                config.Clear();
                JsonConvert.PopulateObject(tmp, config);

                // Numbers are positions counted from 1, so three events become 1, 2, 3.
                for (int i = 0; i < config.events.Count; i++)
                {
                    config.events[i].event_num = i + 1;
                }

                config.NotifyConfigChanged();
                ret = 1;
            }
            return ret;
        }

        private void Events_Load(object sender, EventArgs e)
        {
            if (config == null) config = scope.Resolve<IReportEventConfig>(IfUnresolved.Throw);

            // Получаем номера телефонов из раздела голос

            if (voiceConfig == null)
            {
                voiceConfig = scope.Resolve<IJsonVoice>(IfUnresolved.Throw);

                for (int i = 0; i < voiceConfig.CallNumbers.Count; i++)
                {
                    // Each lookup item's ID is the call number's 0-based position in the voice
                    // list.
                    bPhoneList.Add(new NameItem(i, voiceConfig.CallNumbers[i].Call_number, TarType.None, 0));
                }                
            }           
            repItPhoneNumber.DataSource = bPhoneList;

            // Подписка на событие изменения голос 
            voiceConfig.PropertyChanged += VoiceConfig_PropertyChanged;

            // Setting null first makes the binding source reset even when config.events is the
            // same list as before.
            bsEvents.DataSource = null;
            bsEvents.DataSource = config.events;
        }

        private void VoiceConfig_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only a change to CallNumbers rebuilds the phone list; other voice properties are
            // ignored.
            if (e.PropertyName == nameof(voiceConfig.CallNumbers))
            {
                bPhoneList.Clear();
                for (int i = 0; i < voiceConfig.CallNumbers.Count; i++)
                {
                    bPhoneList.Add(new NameItem(i, voiceConfig.CallNumbers[i].Call_number, TarType.None, 0));
                }

                repItPhoneNumber.DataSource = null;
                repItPhoneNumber.DataSource = bPhoneList;

                config.NotifyConfigChanged();
            }
        }

        private void gvEvents_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            this.config.NotifyConfigChanged();
        }

        private void gvEvents_InitNewRow_1(object sender, InitNewRowEventArgs e)
        {
            ReportEventItem focusedRow = gvEvents.GetRow(e.RowHandle) as ReportEventItem;
            if (focusedRow == null) return;

            // If the grid reports 3 rows, the new row gets number 4 and the name Событие 4, and
            // its SMS text starts as that name.
            focusedRow.event_num = gvEvents.RowCount + 1;
            focusedRow.event_name = "Событие " + Convert.ToString(gvEvents.RowCount + 1);
            focusedRow.notice = 0;
            focusedRow.phone_number = "";
            focusedRow.sms_message = focusedRow.event_name;

            config.NotifyConfigChanged();
        }

        private void repItRemove_Click_1(object sender, EventArgs e)
        {
            ReportEventItem focusedRow = gvEvents.GetFocusedRow() as ReportEventItem;

            config.events.Remove(focusedRow);

            // Removal shifts later rows, so all numbers are rebuilt: removing the second of four
            // leaves 1, 2, 3.
            for (int i = 0; i < config.events.Count; i++)
            {
                config.events[i].event_num = i + 1;
            }

            bsEvents.DataSource = null;
            bsEvents.DataSource = config.events;
            config.NotifyConfigChanged();
        }

        private void gvEvents_CellValueChanged_1(object sender, CellValueChangedEventArgs e)
        {
            config.NotifyConfigChanged();
        }
    }
}
