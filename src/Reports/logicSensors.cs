/*
 * Shows an editable grid of logic sensors whose rows come from the report config's parametrs list.
 * It also keeps the drop-down for each row's input parameter in sync with the parameter and
 * bus-sensor configs. RefreshDataSource resolves the three configs from the container on first use
 * and builds the drop-down list. Load then subscribes to change events from the parameter and
 * bus-sensor configs. Both handlers rebuild the same shared list in the same way.
 */
using BelroLix.Properties;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DryIoc;
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace BelroLix.Reports
{
    public partial class LogicSensors : UserControl
    {        
        /// <summary>
        /// Container the three config objects are resolved from, the first time each one is needed.
        /// </summary>
        private readonly IResolverContext scope;
        /// <summary>
        /// Base ID for bus sensors in the parameter drop-down. The sensor at index i gets ID 200 +
        /// i, so the third sensor (index 2) gets 202. A parameter whose Type_Param equals that ID
        /// refers to it.
        /// </summary>
        private const int P_T_MODBUS = 200; 
        public LogicSensors(IResolverContext scope)
        {
            InitializeComponent();      
            this.scope = scope;
            // The sensor-type lookup has a single choice, ID 1. Cells show its Name and store its
            // ID.
            repItSensorType.DataSource = new NameItem[]
            {                
                new NameItem(1,"Пороговый",TarType.None,0),
            };
            // The function-type lookup stores 1 or 2 in the function_type field.
            repItFunctionType.DataSource = new NameItem[]
            {                
                new NameItem(1,"Меньше",TarType.None,0),
                new NameItem(2,"Больше",TarType.None,0),
            };
        }
        
        /// <summary>
        /// These stay null until RefreshDataSource resolves them. After that each is resolved once
        /// and reused.
        /// </summary>
        IReportConfig config = null;
        IParJson parConfig = null;
        IModBusConfig modbusConfig = null;

        /// <summary>
        /// Lookup source for the input-parameter column. Every rebuild clears it and refills it in
        /// place.
        /// </summary>
        public BindingList<NameItem> bNameList = new BindingList<NameItem>();
        private void LogicSensors_Load(object sender, EventArgs e)
        {
            // This must run before the subscriptions below. Until it runs, parConfig and
            // modbusConfig are null, and subscribing would throw.
            RefreshDataSource();
            parConfig.PropertyChanged += ParConfig_PropertyChanged;
            modbusConfig.PropertyChanged += ModbusConfig_PropertyChanged;
        }

        private void ModbusConfig_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Any other property change leaves the list as it is.
            if(e.PropertyName == "sensors")
            {
                bNameList.Clear();

                // First adds each parameter type that at least one parameter uses. The Contains
                // check stops a type from being added twice when several parameters share it.
                for (int i = 0; i < parConfig.Parameters.Count; i++)
                {
                    for (int j = 0; j < parConfig.ParNameTypes.Count; j++)
                    {
                        if (parConfig.Parameters[i].Type_Param == parConfig.ParNameTypes[j].ID)
                        {
                            if (!bNameList.Contains(parConfig.ParNameTypes[j]))
                                bNameList.Add(parConfig.ParNameTypes[j]);
                        }
                    }
                }

                // A bus sensor is listed only if some parameter's Type_Param equals its ID. The
                // name scan runs again for each parameter, so once the sensor is added, f turns
                // false and later matches are skipped. A sensor whose name equals a type already
                // in the list is never added.
                for (int i = 0; i < modbusConfig.sensors.Count; i++)
                {
                    NameItem n = new NameItem(P_T_MODBUS + i, modbusConfig.sensors[i].sensor_name, TarType.None, 0);
                    for (int j = 0; j < parConfig.Parameters.Count; j++)
                    {
                        bool f = true;
                        for (int k_ = 0; k_ < bNameList.Count; k_++)
                        {
                            if (bNameList[k_].Name == n.Name)
                            {
                                f = false;
                                break;
                            }
                        }

                        if (parConfig.Parameters[j].Type_Param == P_T_MODBUS + i & f)
                            bNameList.Add(n);
                    }
                }
                
                // Resetting to null first makes the next line a real change, even though the same
                // list object is assigned again.
                repItParametrType.DataSource = null;
                repItParametrType.DataSource = bNameList;
                gridLogicSensors.RefreshDataSource();
            }
        }

        private void ParConfig_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if(e.PropertyName == "Parameters")
            {
                // This only rebuilds the parameter-type part, then defers to the bus-sensor
                // rebuild.
                bNameList.Clear();
                
                for (int i = 0; i < parConfig.Parameters.Count; i++)
                {
                    for (int j = 0; j < parConfig.ParNameTypes.Count; j++)
                    {
                        if (parConfig.Parameters[i].Type_Param == parConfig.ParNameTypes[j].ID)
                        {
                            if(!bNameList.Contains(parConfig.ParNameTypes[j]))
                                     bNameList.Add(parConfig.ParNameTypes[j]);
                        }
                    }
                }
                
                repItParametrType.DataSource = null;
                repItParametrType.DataSource = bNameList;

                gridLogicSensors.RefreshDataSource();

                // Clearing dropped the bus sensors too: the full rebuild puts them back.
                ModbusConfig_PropertyChanged(sender, new PropertyChangedEventArgs("sensors"));
            }
        }

        /// <summary>
        /// Builds the list the same way the two change handlers do. It can be called again, and it
        /// reuses configs that are already resolved.
        /// </summary>
        public void RefreshDataSource()
        {
            
            if (config == null)
                config = Resolver.Resolve<IReportConfig>(scope);

            bNameList.Clear();
            if (parConfig == null)
            {
                parConfig = Resolver.Resolve<IParJson>(scope);                
            } 
                      
            for (int i = 0; i < parConfig.Parameters.Count; i++)
            {
                for (int j = 0; j < parConfig.ParNameTypes.Count; j++)
                {
                    if(parConfig.Parameters[i].Type_Param == parConfig.ParNameTypes[j].ID)
                    {
			if(!bNameList.Contains(parConfig.ParNameTypes[j]))							
					bNameList.Add(parConfig.ParNameTypes[j]);

                       

                    }
                }
            }

            if (modbusConfig == null)
            {
                modbusConfig = Resolver.Resolve<IModBusConfig>(scope);
            } 

            for (int i = 0; i < modbusConfig.sensors.Count; i++)
            {
                NameItem n = new NameItem(P_T_MODBUS + i, modbusConfig.sensors[i].sensor_name, TarType.None, 0);
                for (int j = 0; j < parConfig.Parameters.Count; j++)
                {
                    bool f = true;
                    for (int k_ = 0; k_ < bNameList.Count; k_++)
                    {
                        if(bNameList[k_].Name == n.Name)
                        {
                            f = false;
                            break;
                        }
                    }

                    if(parConfig.Parameters[j].Type_Param == P_T_MODBUS + i & f)
                            bNameList.Add(n);
                    
                }
            }
            repItParametrType.DataSource = null;
            repItParametrType.DataSource = bNameList;
            // Rebinds the grid rows to the report config's parameter list. Each row's param_type
            // is shown through the lookup built above.
            bsLogicSensors.DataSource = null;
            bsLogicSensors.DataSource = config.parametrs;


        }
    }
}
