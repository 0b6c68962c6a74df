namespace Selection.DataDataSetTableAdapters {
    public partial class DataTableAdapter : global::System.ComponentModel.Component {
        
        private global::Mono.Data.Sqlite.SqliteDataAdapter _adapter;
        
        private global::Mono.Data.Sqlite.SqliteConnection _connection;
        
        private global::Mono.Data.Sqlite.SqliteCommand[] _commandCollection;
        
        private bool _clearBeforeFill;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public DataTableAdapter() {
            this.ClearBeforeFill = true;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected internal global::Mono.Data.Sqlite.SqliteDataAdapter Adapter {
            get {
                if ((this._adapter == null)) {
                    this.InitAdapter();
                }
                return this._adapter;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal global::Mono.Data.Sqlite.SqliteConnection Connection {
            get {
                if ((this._connection == null)) {
                    this.InitConnection();
                }
                return this._connection;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected global::Mono.Data.Sqlite.SqliteCommand[] CommandCollection {
            get {
                if ((this._commandCollection == null)) {
                    this.InitCommandCollection();
                }
                return this._commandCollection;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool ClearBeforeFill {
            get {
                return this._clearBeforeFill;
            }
            set {
                this._clearBeforeFill = value;
            }
        }
        
        /// <summary>
        /// The insert command takes the 51 columns of table Data, in Insert's order, as positional
        /// parameters.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitAdapter() {
            this._adapter = new global::Mono.Data.Sqlite.SqliteDataAdapter();
            global::System.Collections.Generic.List<string> columns = new global::System.Collections.Generic.List<string>();
            foreach (global::System.Data.DataColumn column in new global::Selection.DataDataSet.DataDataTable().Columns) {
                columns.Add(column.ColumnName);
            }
            this._adapter.InsertCommand = new global::Mono.Data.Sqlite.SqliteCommand();
            this._adapter.InsertCommand.Connection = this.Connection;
            this._adapter.InsertCommand.CommandText = "INSERT INTO Data (" + string.Join(", ", columns) + ") VALUES (" + string.Join(", ", columns.ConvertAll(column => "?")) + ")";
            foreach (string column in columns) {
                this._adapter.InsertCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter(column));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitConnection() {
            this._connection = new global::Mono.Data.Sqlite.SqliteConnection();
            this._connection.ConnectionString = global::System.Configuration.ConfigurationManager.ConnectionStrings["Selection.Properties.Settings.DataConnectionString"].ConnectionString;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitCommandCollection() {
            this._commandCollection = new global::Mono.Data.Sqlite.SqliteCommand[2];
            this._commandCollection[0] = new global::Mono.Data.Sqlite.SqliteCommand();
            this._commandCollection[0].Connection = this.Connection;
            this._commandCollection[0].CommandText = "SELECT * FROM Data WHERE Model = ?";
            this._commandCollection[0].Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("Model"));
            this._commandCollection[1] = new global::Mono.Data.Sqlite.SqliteCommand();
            this._commandCollection[1].Connection = this.Connection;
            this._commandCollection[1].CommandText = "SELECT * FROM Data ORDER BY ID";
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, true)]
        public virtual int Fill(global::Selection.DataDataSet.DataDataTable dataTable, string Model) {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            if ((Model == null)) {
                this.Adapter.SelectCommand.Parameters[0].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.SelectCommand.Parameters[0].Value = ((string)(Model));
            }
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
        
        /// <summary>
        /// Every model, for the main window's model list.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, false)]
        public virtual int FillAll(global::Selection.DataDataSet.DataDataTable dataTable) {
            this.Adapter.SelectCommand = this.CommandCollection[1];
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
        
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Insert, true)]
        public virtual int Insert(double ID, string Model, string Load_Range, string Compressor_Type, string Compressor_Model, string Compressor_Code, string Compressor_Code_2, global::System.Nullable<double> Compressor_Number, string Refrigerant_Type, global::System.Nullable<double> Refrigerant_Charge, global::System.Nullable<double> Capacity, global::System.Nullable<double> Power_Input, string YStar, global::System.Nullable<double> VFD, string Soft_Start, bool Direct_Boot, bool Reactance_Boot, string MCC, string Power_Supply, global::System.Nullable<double> Power_Factor, string Evap_Pipe, string Evap_Code, global::System.Nullable<double> Evap_TubeNumber, global::System.Nullable<double> Evap_TubeLength, bool Evap_Tube_OneInch, global::System.Nullable<double> Evap_passes, string Cond_Pipe, string Cond_Code, global::System.Nullable<double> Cond_TubeNumber, global::System.Nullable<double> Cond_TubeLength, bool Cond_Tube_OneInch, global::System.Nullable<double> Cond_passes, string L_W_H, global::System.Nullable<double> Weight_Transport, global::System.Nullable<double> Weight_running, string Oil_Type, global::System.Nullable<double> Oil_Charge, bool AHRI, global::System.Nullable<double> HZ63, global::System.Nullable<double> HZ125, global::System.Nullable<double> HZ250, global::System.Nullable<double> HZ500, global::System.Nullable<double> HZ1000, global::System.Nullable<double> HZ2000, global::System.Nullable<double> HZ4000, global::System.Nullable<double> HZ8000, global::System.Nullable<double> Total, string RFCD_1_TYPE, string RFCD_1_MODEL, string RFCD_2_TYPE, string RFCD_2_MODEL) {
			this.Adapter.InsertCommand.Parameters[0].Value = ((double)(ID));
			if ((Model == null)) {
				this.Adapter.InsertCommand.Parameters[1].Value = global::System.DBNull.Value;
			}
			else {
				this.Adapter.InsertCommand.Parameters[1].Value = ((string)(Model));
			}
			if ((Load_Range == null)) {
				this.Adapter.InsertCommand.Parameters[2].Value = global::System.DBNull.Value;
			}
			else {
				this.Adapter.InsertCommand.Parameters[2].Value = ((string)(Load_Range));
			}
			if ((Compressor_Type == null)) {
				this.Adapter.InsertCommand.Parameters[3].Value = global::System.DBNull.Value;
			}
			else {
				this.Adapter.InsertCommand.Parameters[3].Value = ((string)(Compressor_Type));
			}
			if ((Compressor_Model == null)) {
				this.Adapter.InsertCommand.Parameters[4].Value = global::System.DBNull.Value;
			}
			else {
				this.Adapter.InsertCommand.Parameters[4].Value = ((string)(Compressor_Model));
			}
			if ((Compressor_Code == null)) {
				this.Adapter.InsertCommand.Parameters[5].Value = global::System.DBNull.Value;
			}
			else {
				this.Adapter.InsertCommand.Parameters[5].Value = ((string)(Compressor_Code));
			}
			if ((Compressor_Code_2 == null)) {
				this.Adapter.InsertCommand.Parameters[6].Value = global::System.DBNull.Value;
			}
			else {
				this.Adapter.InsertCommand.Parameters[6].Value = ((string)(Compressor_Code_2));
			}
			if ((Compressor_Number.HasValue == true)) {
				this.Adapter.InsertCommand.Parameters[7].Value = ((double)(Compressor_Number.Value));
			}
			else {
				this.Adapter.InsertCommand.Parameters[7].Value = global::System.DBNull.Value;
			}
			if ((Refrigerant_Type == null)) {
				this.Adapter.InsertCommand.Parameters[8].Value = global::System.DBNull.Value;
			}
			else {
				this.Adapter.InsertCommand.Parameters[8].Value = ((string)(Refrigerant_Type));
			}
			if ((Refrigerant_Charge.HasValue == true)) {
				this.Adapter.InsertCommand.Parameters[9].Value = ((double)(Refrigerant_Charge.Value));
			}
			else {
				this.Adapter.InsertCommand.Parameters[9].Value = global::System.DBNull.Value;
			}
			if ((Capacity.HasValue == true)) {
				this.Adapter.InsertCommand.Parameters[10].Value = ((double)(Capacity.Value));
			}
			else {
				this.Adapter.InsertCommand.Parameters[10].Value = global::System.DBNull.Value;
			}
			if ((Power_Input.HasValue == true)) {
				this.Adapter.InsertCommand.Parameters[11].Value = ((double)(Power_Input.Value));
			}
			else {
				this.Adapter.InsertCommand.Parameters[11].Value = global::System.DBNull.Value;
			}
			if ((YStar == null)) {
				this.Adapter.InsertCommand.Parameters[12].Value = global::System.DBNull.Value;
			}
			else {
				this.Adapter.InsertCommand.Parameters[12].Value = ((string)(YStar));
			}
			if ((VFD.HasValue == true)) {
				this.Adapter.InsertCommand.Parameters[13].Value = ((double)(VFD.Value));
			}
			else {
				this.Adapter.InsertCommand.Parameters[13].Value = global::System.DBNull.Value;
			}
			if ((Soft_Start == null)) {
				this.Adapter.InsertCommand.Parameters[14].Value = global::System.DBNull.Value;
			}
			else {
				this.Adapter.InsertCommand.Parameters[14].Value = ((string)(Soft_Start));
			}
			this.Adapter.InsertCommand.Parameters[15].Value = ((bool)(Direct_Boot));
			this.Adapter.InsertCommand.Parameters[16].Value = ((bool)(Reactance_Boot));
			if ((MCC == null)) {
				this.Adapter.InsertCommand.Parameters[17].Value = global::System.DBNull.Value;
			}
			else {
				this.Adapter.InsertCommand.Parameters[17].Value = ((string)(MCC));
			}
			if ((Power_Supply == null)) {
				this.Adapter.InsertCommand.Parameters[18].Value = global::System.DBNull.Value;
			}
			else {
				this.Adapter.InsertCommand.Parameters[18].Value = ((string)(Power_Supply));
			}
			if ((Power_Factor.HasValue == true)) {
				this.Adapter.InsertCommand.Parameters[19].Value = ((double)(Power_Factor.Value));
			}
			else {
				this.Adapter.InsertCommand.Parameters[19].Value = global::System.DBNull.Value;
			}
			if ((Evap_Pipe == null)) {
				this.Adapter.InsertCommand.Parameters[20].Value = global::System.DBNull.Value;
			}
			else {
				this.Adapter.InsertCommand.Parameters[20].Value = ((string)(Evap_Pipe));
			}
			if ((Evap_Code == null)) {
				this.Adapter.InsertCommand.Parameters[21].Value = global::System.DBNull.Value;
			}
			else {
				this.Adapter.InsertCommand.Parameters[21].Value = ((string)(Evap_Code));
			}
			if ((Evap_TubeNumber.HasValue == true)) {
				this.Adapter.InsertCommand.Parameters[22].Value = ((double)(Evap_TubeNumber.Value));
			}
			else {
				this.Adapter.InsertCommand.Parameters[22].Value = global::System.DBNull.Value;
			}
			if ((Evap_TubeLength.HasValue == true)) {
				this.Adapter.InsertCommand.Parameters[23].Value = ((double)(Evap_TubeLength.Value));
			}
			else {
				this.Adapter.InsertCommand.Parameters[23].Value = global::System.DBNull.Value;
			}
			this.Adapter.InsertCommand.Parameters[24].Value = ((bool)(Evap_Tube_OneInch));
			if ((Evap_passes.HasValue == true)) {
				this.Adapter.InsertCommand.Parameters[25].Value = ((double)(Evap_passes.Value));
			}
			else {
				this.Adapter.InsertCommand.Parameters[25].Value = global::System.DBNull.Value;
			}
			if ((Cond_Pipe == null)) {
				this.Adapter.InsertCommand.Parameters[26].Value = global::System.DBNull.Value;
			}
			else {
				this.Adapter.InsertCommand.Parameters[26].Value = ((string)(Cond_Pipe));
			}
			if ((Cond_Code == null)) {
				this.Adapter.InsertCommand.Parameters[27].Value = global::System.DBNull.Value;
			}
			else {
				this.Adapter.InsertCommand.Parameters[27].Value = ((string)(Cond_Code));
			}
			if ((Cond_TubeNumber.HasValue == true)) {
				this.Adapter.InsertCommand.Parameters[28].Value = ((double)(Cond_TubeNumber.Value));
			}
			else {
				this.Adapter.InsertCommand.Parameters[28].Value = global::System.DBNull.Value;
			}
			if ((Cond_TubeLength.HasValue == true)) {
				this.Adapter.InsertCommand.Parameters[29].Value = ((double)(Cond_TubeLength.Value));
			}
			else {
				this.Adapter.InsertCommand.Parameters[29].Value = global::System.DBNull.Value;
			}
			this.Adapter.InsertCommand.Parameters[30].Value = ((bool)(Cond_Tube_OneInch));
			if ((Cond_passes.HasValue == true)) {
				this.Adapter.InsertCommand.Parameters[31].Value = ((double)(Cond_passes.Value));
			}
			else {
				this.Adapter.InsertCommand.Parameters[31].Value = global::System.DBNull.Value;
			}
			if ((L_W_H == null)) {
				this.Adapter.InsertCommand.Parameters[32].Value = global::System.DBNull.Value;
			}
			else {
				this.Adapter.InsertCommand.Parameters[32].Value = ((string)(L_W_H));
			}
			if ((Weight_Transport.HasValue == true)) {
				this.Adapter.InsertCommand.Parameters[33].Value = ((double)(Weight_Transport.Value));
			}
			else {
				this.Adapter.InsertCommand.Parameters[33].Value = global::System.DBNull.Value;
			}
			if ((Weight_running.HasValue == true)) {
				this.Adapter.InsertCommand.Parameters[34].Value = ((double)(Weight_running.Value));
			}
			else {
				this.Adapter.InsertCommand.Parameters[34].Value = global::System.DBNull.Value;
			}
			if ((Oil_Type == null)) {
				this.Adapter.InsertCommand.Parameters[35].Value = global::System.DBNull.Value;
			}
			else {
				this.Adapter.InsertCommand.Parameters[35].Value = ((string)(Oil_Type));
			}
			if ((Oil_Charge.HasValue == true)) {
				this.Adapter.InsertCommand.Parameters[36].Value = ((double)(Oil_Charge.Value));
			}
			else {
				this.Adapter.InsertCommand.Parameters[36].Value = global::System.DBNull.Value;
			}
			this.Adapter.InsertCommand.Parameters[37].Value = ((bool)(AHRI));
			if ((HZ63.HasValue == true)) {
				this.Adapter.InsertCommand.Parameters[38].Value = ((double)(HZ63.Value));
			}
			else {
				this.Adapter.InsertCommand.Parameters[38].Value = global::System.DBNull.Value;
			}
			if ((HZ125.HasValue == true)) {
				this.Adapter.InsertCommand.Parameters[39].Value = ((double)(HZ125.Value));
			}
			else {
				this.Adapter.InsertCommand.Parameters[39].Value = global::System.DBNull.Value;
			}
			if ((HZ250.HasValue == true)) {
				this.Adapter.InsertCommand.Parameters[40].Value = ((double)(HZ250.Value));
			}
			else {
				this.Adapter.InsertCommand.Parameters[40].Value = global::System.DBNull.Value;
			}
			if ((HZ500.HasValue == true)) {
				this.Adapter.InsertCommand.Parameters[41].Value = ((double)(HZ500.Value));
			}
			else {
				this.Adapter.InsertCommand.Parameters[41].Value = global::System.DBNull.Value;
			}
			if ((HZ1000.HasValue == true)) {
				this.Adapter.InsertCommand.Parameters[42].Value = ((double)(HZ1000.Value));
			}
			else {
				this.Adapter.InsertCommand.Parameters[42].Value = global::System.DBNull.Value;
			}
			if ((HZ2000.HasValue == true)) {
				this.Adapter.InsertCommand.Parameters[43].Value = ((double)(HZ2000.Value));
			}
			else {
				this.Adapter.InsertCommand.Parameters[43].Value = global::System.DBNull.Value;
			}
			if ((HZ4000.HasValue == true)) {
				this.Adapter.InsertCommand.Parameters[44].Value = ((double)(HZ4000.Value));
			}
			else {
				this.Adapter.InsertCommand.Parameters[44].Value = global::System.DBNull.Value;
			}
			if ((HZ8000.HasValue == true)) {
				this.Adapter.InsertCommand.Parameters[45].Value = ((double)(HZ8000.Value));
			}
			else {
				this.Adapter.InsertCommand.Parameters[45].Value = global::System.DBNull.Value;
			}
			if ((Total.HasValue == true)) {
				this.Adapter.InsertCommand.Parameters[46].Value = ((double)(Total.Value));
			}
			else {
				this.Adapter.InsertCommand.Parameters[46].Value = global::System.DBNull.Value;
			}
			if ((RFCD_1_TYPE == null)) {
				this.Adapter.InsertCommand.Parameters[47].Value = global::System.DBNull.Value;
			}
			else {
				this.Adapter.InsertCommand.Parameters[47].Value = ((string)(RFCD_1_TYPE));
			}
			if ((RFCD_1_MODEL == null)) {
				this.Adapter.InsertCommand.Parameters[48].Value = global::System.DBNull.Value;
			}
			else {
				this.Adapter.InsertCommand.Parameters[48].Value = ((string)(RFCD_1_MODEL));
			}
			if ((RFCD_2_TYPE == null)) {
				this.Adapter.InsertCommand.Parameters[49].Value = global::System.DBNull.Value;
			}
			else {
				this.Adapter.InsertCommand.Parameters[49].Value = ((string)(RFCD_2_TYPE));
			}
			if ((RFCD_2_MODEL == null)) {
				this.Adapter.InsertCommand.Parameters[50].Value = global::System.DBNull.Value;
			}
			else {
				this.Adapter.InsertCommand.Parameters[50].Value = ((string)(RFCD_2_MODEL));
			}
			global::System.Data.ConnectionState previousConnectionState = this.Adapter.InsertCommand.Connection.State;
			if (((this.Adapter.InsertCommand.Connection.State & global::System.Data.ConnectionState.Open) 
						!= global::System.Data.ConnectionState.Open)) {
				this.Adapter.InsertCommand.Connection.Open();
			}
			int returnValue;
			try {
				returnValue = this.Adapter.InsertCommand.ExecuteNonQuery();
			}
			finally {
				if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
					this.Adapter.InsertCommand.Connection.Close();
				}
			}
			return returnValue;
		}
	}
}

#pragma warning restore 1591
