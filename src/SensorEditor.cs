using System.Linq;

namespace BelroLix
{
    /// <summary>
    /// Editor of one scale: its maximum, divisor and percent, and its sensors, each on its own tab
    /// in a ScaleEditor. Sensor i is Sens[i] of the scale.
    /// </summary>
    public partial class SensorEditor : BaseUserControl
    {
        private readonly ScaleEditor[] sensors;

        public SensorEditor()
        {
            InitializeComponent();
            sensors = new[] {scaleEditor1, scaleEditor2, scaleEditor3, scaleEditor4};
        }

        /// <summary>
        /// Sensors past the ones the scale holds are cleared.
        /// </summary>
        public void DataLoad(ScaleItem scale)
        {
            seMAXSCALE.Value = scale.MaxScale;
            seDIVISOR.Value = scale.Divisor;
            sePERCENT.Value = scale.Percent;
            for (int i = 0; i < sensors.Length; i++)
            {
                if (i < scale.Sens.Length)
                    sensors[i].DataLoad(scale.Sens[i]);
                else
                    sensors[i].Clear();
            }
        }

        public void Clear()
        {
            seMAXSCALE.Value = seDIVISOR.Value = sePERCENT.Value = 0;
            foreach (var s in sensors) s.Clear();
        }

        /// <summary>
        /// A scale is present when at least one of its sensors has a type other than "(нет)".
        /// </summary>
        public bool IsScalePresent()
        {
            return sensors.Any(p => p.HasValues);
        }

        public ScaleItem DataSave()
        {
            return new ScaleItem
            {
                MaxScale = (int)seMAXSCALE.Value,
                Divisor = (int)seDIVISOR.Value,
                Percent = (int)sePERCENT.Value,
                Sens = sensors.Where(p => p.IsSensorPresent()).Select(p => p.DataSave()).ToArray()
            };
        }
    }
}
