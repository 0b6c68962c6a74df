#pragma warning disable 1591

namespace Selection {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlRootAttribute("DataDataSet")]
    public partial class DataDataSet : global::System.Data.DataSet {
        
        private DataDataTable tableData;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public DataDataSet() {
            this.BeginInit();
            this.DataSetName = "DataDataSet";
            this.tableData = new DataDataTable();
            base.Tables.Add(this.tableData);
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public DataDataTable Data {
            get {
                return this.tableData;
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class: one row a chiller model.
        ///</summary>
        [global::System.Serializable()]
        public partial class DataDataTable : global::System.Data.DataTable {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataDataTable() {
                this.TableName = "Data";
                base.Columns.Add("ID", typeof(double));
                base.Columns.Add("Model", typeof(string));
                base.Columns.Add("Load_Range", typeof(string));
                base.Columns.Add("Compressor_Type", typeof(string));
                base.Columns.Add("Compressor_Model", typeof(string));
                base.Columns.Add("Compressor_Code", typeof(string));
                base.Columns.Add("Compressor_Code_2", typeof(string));
                base.Columns.Add("Compressor_Number", typeof(double));
                base.Columns.Add("Refrigerant_Type", typeof(string));
                base.Columns.Add("Refrigerant_Charge", typeof(double));
                base.Columns.Add("Capacity", typeof(double));
                base.Columns.Add("Power_Input", typeof(double));
                base.Columns.Add("YStar", typeof(string));
                base.Columns.Add("VFD", typeof(double));
                base.Columns.Add("Soft_Start", typeof(string));
                base.Columns.Add("Direct_Boot", typeof(bool));
                base.Columns.Add("Reactance_Boot", typeof(bool));
                base.Columns.Add("MCC", typeof(string));
                base.Columns.Add("Power_Supply", typeof(string));
                base.Columns.Add("Power_Factor", typeof(double));
                base.Columns.Add("Evap_Pipe", typeof(string));
                base.Columns.Add("Evap_Code", typeof(string));
                base.Columns.Add("Evap_TubeNumber", typeof(double));
                base.Columns.Add("Evap_TubeLength", typeof(double));
                base.Columns.Add("Evap_Tube_OneInch", typeof(bool));
                base.Columns.Add("Evap_passes", typeof(double));
                base.Columns.Add("Cond_Pipe", typeof(string));
                base.Columns.Add("Cond_Code", typeof(string));
                base.Columns.Add("Cond_TubeNumber", typeof(double));
                base.Columns.Add("Cond_TubeLength", typeof(double));
                base.Columns.Add("Cond_Tube_OneInch", typeof(bool));
                base.Columns.Add("Cond_passes", typeof(double));
                base.Columns.Add("L_W_H", typeof(string));
                base.Columns.Add("Weight_Transport", typeof(double));
                base.Columns.Add("Weight_running", typeof(double));
                base.Columns.Add("Oil_Type", typeof(string));
                base.Columns.Add("Oil_Charge", typeof(double));
                base.Columns.Add("AHRI", typeof(bool));
                base.Columns.Add("HZ63", typeof(double));
                base.Columns.Add("HZ125", typeof(double));
                base.Columns.Add("HZ250", typeof(double));
                base.Columns.Add("HZ500", typeof(double));
                base.Columns.Add("HZ1000", typeof(double));
                base.Columns.Add("HZ2000", typeof(double));
                base.Columns.Add("HZ4000", typeof(double));
                base.Columns.Add("HZ8000", typeof(double));
                base.Columns.Add("Total", typeof(double));
                base.Columns.Add("RFCD_1_TYPE", typeof(string));
                base.Columns.Add("RFCD_1_MODEL", typeof(string));
                base.Columns.Add("RFCD_2_TYPE", typeof(string));
                base.Columns.Add("RFCD_2_MODEL", typeof(string));
            }
        }
    }
}

#pragma warning restore 1591
