namespace GARMEVIO.Enterprise.Models.DataSets.Views {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("dsRateSheetView")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    public class dsRateSheetView : global::System.Data.DataSet {
        
        private RateSheetViewDataTable tableRateSheetView;

        private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public dsRateSheetView() {
            this.BeginInit();
            this.InitClass();
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler1;
            base.Relations.CollectionChanged += schemaChangedHandler1;
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected dsRateSheetView(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context, false) {
            if ((this.IsBinarySerialized(info, context) == true)) {
                this.InitVars(false);
                global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
                this.Tables.CollectionChanged += schemaChangedHandler1;
                this.Relations.CollectionChanged += schemaChangedHandler1;
                return;
            }
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            if ((this.DetermineSchemaSerializationMode(info, context) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
                if ((ds.Tables["RateSheetView"] != null)) {
                    base.Tables.Add(new RateSheetViewDataTable(ds.Tables["RateSheetView"]));
                }
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                this.InitVars();
            }
            else {
                this.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
            }
            this.GetSerializationData(info, context);
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            this.Relations.CollectionChanged += schemaChangedHandler;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public RateSheetViewDataTable RateSheetView {
            get {
                return this.tableRateSheetView;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(true)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Visible)]
        public override global::System.Data.SchemaSerializationMode SchemaSerializationMode {
            get {
                return this._schemaSerializationMode;
            }
            set {
                this._schemaSerializationMode = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataTableCollection Tables {
            get {
                return base.Tables;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataRelationCollection Relations {
            get {
                return base.Relations;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void InitializeDerivedDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override global::System.Data.DataSet Clone() {
            dsRateSheetView cln = ((dsRateSheetView)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeTables() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeRelations() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            if ((this.DetermineSchemaSerializationMode(reader) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                this.Reset();
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXml(reader);
                if ((ds.Tables["RateSheetView"] != null)) {
                    base.Tables.Add(new RateSheetViewDataTable(ds.Tables["RateSheetView"]));
                }
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                this.InitVars();
            }
            else {
                this.ReadXml(reader);
                this.InitVars();
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            stream.Position = 0;
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            this.InitVars(true);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars(bool initTable) {
            this.tableRateSheetView = ((RateSheetViewDataTable)(base.Tables["RateSheetView"]));
            if ((initTable == true)) {
                if ((this.tableRateSheetView != null)) {
                    this.tableRateSheetView.InitVars();
                }
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "dsRateSheetView";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/dsRateSheetView.xsd";
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableRateSheetView = new RateSheetViewDataTable();
            base.Tables.Add(this.tableRateSheetView);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeRateSheetView() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void SchemaChanged(object sender, global::System.ComponentModel.CollectionChangeEventArgs e) {
            if ((e.Action == global::System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
            dsRateSheetView ds = new dsRateSheetView();
            global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
            global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
            global::System.Xml.Schema.XmlSchemaAny any = new global::System.Xml.Schema.XmlSchemaAny();
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
            if (xs.Contains(dsSchema.TargetNamespace)) {
                global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                try {
                    global::System.Xml.Schema.XmlSchema schema = null;
                    dsSchema.Write(s1);
                    for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                        schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                        s2.SetLength(0);
                        schema.Write(s2);
                        if ((s1.Length == s2.Length)) {
                            s1.Position = 0;
                            s2.Position = 0;
                            for (; ((s1.Position != s1.Length) 
                                        && (s1.ReadByte() == s2.ReadByte())); ) {
                                ;
                            }
                            if ((s1.Position == s1.Length)) {
                                return type;
                            }
                        }
                    }
                }
                finally {
                    if ((s1 != null)) {
                        s1.Close();
                    }
                    if ((s2 != null)) {
                        s2.Close();
                    }
                }
            }
            xs.Add(dsSchema);
            return type;
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public class RateSheetViewDataTable : global::System.Data.TypedTableBase<RateSheetViewRow> {
            
            private global::System.Data.DataColumn columnrateSheetId;
            
            private global::System.Data.DataColumn columnmasterNumber;
            
            private global::System.Data.DataColumn columncategory;
            
            private global::System.Data.DataColumn columndescription;
            
            private global::System.Data.DataColumn columnbaseCost;
            
            private global::System.Data.DataColumn columnbillingCalculationMethodsId;
            
            private global::System.Data.DataColumn columninitialCharge;
            
            private global::System.Data.DataColumn columnreturnCharge;
            
            private global::System.Data.DataColumn columnhourlyRate;
            
            private global::System.Data.DataColumn columndailyRate;
            
            private global::System.Data.DataColumn columnweeklyRate;
            
            private global::System.Data.DataColumn columnmonthlyRate;
            
            private global::System.Data.DataColumn columnmaintenanceRate;
            
            private global::System.Data.DataColumn columnidleRate;
            
            private global::System.Data.DataColumn columnminChargeEnabled;
            
            private global::System.Data.DataColumn columnminCharge;
            
            private global::System.Data.DataColumn columnmaxChargeEnabled;
            
            private global::System.Data.DataColumn columnmaxCharge;
            
            private global::System.Data.DataColumn columnlossChargeEnabled;
            
            private global::System.Data.DataColumn columnlossCharge;
            
            private global::System.Data.DataColumn columnchargeAccountNo;
            
            private global::System.Data.DataColumn columncreditAccountNo;
            
            private global::System.Data.DataColumn columnentryType;
            
            private global::System.Data.DataColumn columnCalculationMethod;
            
            private global::System.Data.DataColumn columnmasterId;
            
            private global::System.Data.DataColumn columndoNotBill;
            
            private global::System.Data.DataColumn columnrateSheetLineId;
            
            private global::System.Data.DataColumn columnminimumChargeHours;
            
            private global::System.Data.DataColumn columnmaintenanceRatePromoteAt;
            
            private global::System.Data.DataColumn columnmaintenanceRateEnabled;
            
            private global::System.Data.DataColumn columncostCodeId;
            
            private global::System.Data.DataColumn columnidleRateEnabled;
            
            private global::System.Data.DataColumn columnmaxPeriodEnabled;
            
            private global::System.Data.DataColumn columnitemType;
            
            private global::System.Data.DataColumn columnemployeeTypeId;
            
            private global::System.Data.DataColumn columnlossChargeDeductFromTotal;
            
            private global::System.Data.DataColumn columnmodel;
            
            private global::System.Data.DataColumn columnmaintenanceRateEnabledAtJob;
            
            private global::System.Data.DataColumn columnmaxChargeEnabledAtJob;
            
            private global::System.Data.DataColumn columninitialChargePercent;
            
            private global::System.Data.DataColumn columnreturnCreditPercent;
            
            private global::System.Data.DataColumn columnhourlyRatePercent;
            
            private global::System.Data.DataColumn columndailyRatePercent;
            
            private global::System.Data.DataColumn columndailyTotal;
            
            private global::System.Data.DataColumn columnweeklyTotal;
            
            private global::System.Data.DataColumn columnmonthlyTotal;
            
            private global::System.Data.DataColumn columnidleRatePercent;
            
            private global::System.Data.DataColumn columnmaxPeriod;
            
            private global::System.Data.DataColumn columnmaintenanceRatePromoteAtPercent;
            
            private global::System.Data.DataColumn columnmaintenanceRatePercent;
            
            private global::System.Data.DataColumn columnminimumChargePercent;
            
            private global::System.Data.DataColumn columnmaxChargePercent;
            
            private global::System.Data.DataColumn columnlossChargePercent;
            
            private global::System.Data.DataColumn columnmonthlyRatePercent;
            
            private global::System.Data.DataColumn columnweeklyRatePercent;
            
            private global::System.Data.DataColumn columnrelatedRow;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RateSheetViewDataTable() {
                this.TableName = "RateSheetView";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal RateSheetViewDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected RateSheetViewDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn rateSheetIdColumn {
                get {
                    return this.columnrateSheetId;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn masterNumberColumn {
                get {
                    return this.columnmasterNumber;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn categoryColumn {
                get {
                    return this.columncategory;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn descriptionColumn {
                get {
                    return this.columndescription;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn baseCostColumn {
                get {
                    return this.columnbaseCost;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn billingCalculationMethodsIdColumn {
                get {
                    return this.columnbillingCalculationMethodsId;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn initialChargeColumn {
                get {
                    return this.columninitialCharge;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn returnChargeColumn {
                get {
                    return this.columnreturnCharge;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn hourlyRateColumn {
                get {
                    return this.columnhourlyRate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dailyRateColumn {
                get {
                    return this.columndailyRate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn weeklyRateColumn {
                get {
                    return this.columnweeklyRate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn monthlyRateColumn {
                get {
                    return this.columnmonthlyRate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn maintenanceRateColumn {
                get {
                    return this.columnmaintenanceRate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn idleRateColumn {
                get {
                    return this.columnidleRate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn maxPeriodColumn {
                get {
                    return this.columnmaxPeriod;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn minChargeEnabledColumn {
                get {
                    return this.columnminChargeEnabled;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn minChargeColumn {
                get {
                    return this.columnminCharge;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn maxChargeEnabledColumn {
                get {
                    return this.columnmaxChargeEnabled;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn maxChargeColumn {
                get {
                    return this.columnmaxCharge;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn lossChargeEnabledColumn {
                get {
                    return this.columnlossChargeEnabled;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn lossChargeColumn {
                get {
                    return this.columnlossCharge;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn chargeAccountNoColumn {
                get {
                    return this.columnchargeAccountNo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn creditAccountNoColumn {
                get {
                    return this.columncreditAccountNo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn entryTypeColumn {
                get {
                    return this.columnentryType;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CalculationMethodColumn {
                get {
                    return this.columnCalculationMethod;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn masterIdColumn {
                get {
                    return this.columnmasterId;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn doNotBillColumn {
                get {
                    return this.columndoNotBill;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn rateSheetLineIdColumn {
                get {
                    return this.columnrateSheetLineId;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn minimumChargeHoursColumn {
                get {
                    return this.columnminimumChargeHours;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn maintenanceRatePromoteAtColumn {
                get {
                    return this.columnmaintenanceRatePromoteAt;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn maintenanceRateEnabledColumn {
                get {
                    return this.columnmaintenanceRateEnabled;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn costCodeIdColumn {
                get {
                    return this.columncostCodeId;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn idleRateEnabledColumn {
                get {
                    return this.columnidleRateEnabled;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn maxPeriodEnabledColumn {
                get {
                    return this.columnmaxPeriodEnabled;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn itemTypeColumn {
                get {
                    return this.columnitemType;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn employeeTypeIdColumn {
                get {
                    return this.columnemployeeTypeId;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn lossChargeDeductFromTotalColumn {
                get {
                    return this.columnlossChargeDeductFromTotal;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn modelColumn {
                get {
                    return this.columnmodel;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn maintenanceRateEnabledAtJobColumn {
                get {
                    return this.columnmaintenanceRateEnabledAtJob;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn maxChargeEnabledAtJobColumn {
                get {
                    return this.columnmaxChargeEnabledAtJob;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn initialChargePercentColumn {
                get {
                    return this.columninitialChargePercent;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn returnCreditPercentColumn {
                get {
                    return this.columnreturnCreditPercent;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn hourlyRatePercentColumn {
                get {
                    return this.columnhourlyRatePercent;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dailyRatePercentColumn {
                get {
                    return this.columndailyRatePercent;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dailyTotalColumn {
                get {
                    return this.columndailyTotal;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn weeklyTotalColumn {
                get {
                    return this.columnweeklyTotal;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn monthlyTotalColumn {
                get {
                    return this.columnmonthlyTotal;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn idleRatePercentColumn {
                get {
                    return this.columnidleRatePercent;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn maintenanceRatePromoteAtPercentColumn {
                get {
                    return this.columnmaintenanceRatePromoteAtPercent;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn maintenanceRatePercentColumn {
                get {
                    return this.columnmaintenanceRatePercent;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn minimumChargePercentColumn {
                get {
                    return this.columnminimumChargePercent;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn maxChargePercentColumn {
                get {
                    return this.columnmaxChargePercent;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn lossChargePercentColumn {
                get {
                    return this.columnlossChargePercent;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn monthlyRatePercentColumn {
                get {
                    return this.columnmonthlyRatePercent;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn weeklyRatePercentColumn {
                get {
                    return this.columnweeklyRatePercent;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn relatedRowColumn {
                get {
                    return this.columnrelatedRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RateSheetViewRow this[int index] {
                get {
                    return ((RateSheetViewRow)(this.Rows[index]));
                }
            }
            
            public event RateSheetViewRowChangeEventHandler RateSheetViewRowChanging;
            
            public event RateSheetViewRowChangeEventHandler RateSheetViewRowChanged;
            
            public event RateSheetViewRowChangeEventHandler RateSheetViewRowDeleting;
            
            public event RateSheetViewRowChangeEventHandler RateSheetViewRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddRateSheetViewRow(RateSheetViewRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RateSheetViewRow AddRateSheetViewRow(System.Guid rateSheetId, string masterNumber, string category, string description, decimal baseCost, int billingCalculationMethodsId, decimal initialCharge, decimal returnCharge, decimal hourlyRate, decimal dailyRate, decimal weeklyRate, decimal monthlyRate, decimal maintenanceRate, decimal idleRate, bool minChargeEnabled, decimal minCharge, bool maxChargeEnabled, decimal maxCharge, bool lossChargeEnabled, decimal lossCharge, string chargeAccountNo, string creditAccountNo, int entryType, string CalculationMethod, System.Guid masterId, bool doNotBill, System.Guid rateSheetLineId, decimal minimumChargeHours, decimal maintenanceRatePromoteAt, bool maintenanceRateEnabled, System.Guid costCodeId, bool idleRateEnabled, string itemType, System.Guid employeeTypeId, bool lossChargeDeductFromTotal, string model, bool maintenanceRateEnabledAtJob, bool maxChargeEnabledAtJob, string initialChargePercent, string returnCreditPercent, string hourlyRatePercent, string dailyRatePercent, decimal dailyTotal, decimal weeklyTotal, decimal monthlyTotal, string idleRatePercent, string maintenanceRatePromoteAtPercent, string maintenanceRatePercent, string minimumChargePercent, string maxChargePercent, string lossChargePercent, string monthlyRatePercent, string weeklyRatePercent, bool relatedRow, decimal maxPeriod, bool maxPeriodEnabled) {
                RateSheetViewRow rowRateSheetViewRow = ((RateSheetViewRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        rateSheetId,
                        masterNumber,
                        category,
                        description,
                        baseCost,
                        billingCalculationMethodsId,
                        initialCharge,
                        returnCharge,
                        hourlyRate,
                        dailyRate,
                        weeklyRate,
                        monthlyRate,
                        maintenanceRate,
                        idleRate,
                        maxPeriod,
                        minChargeEnabled,
                        minCharge,
                        maxChargeEnabled,
                        maxCharge,
                        lossChargeEnabled,
                        lossCharge,
                        chargeAccountNo,
                        creditAccountNo,
                        entryType,
                        CalculationMethod,
                        masterId,
                        doNotBill,
                        rateSheetLineId,
                        minimumChargeHours,
                        maintenanceRatePromoteAt,
                        maintenanceRateEnabled,
                        costCodeId,
                        idleRateEnabled,
                        maxPeriodEnabled,
                        itemType,
                        employeeTypeId,
                        lossChargeDeductFromTotal,
                        model,
                        maintenanceRateEnabledAtJob,
                        maxChargeEnabledAtJob,
                        initialChargePercent,
                        returnCreditPercent,
                        hourlyRatePercent,
                        dailyRatePercent,
                        dailyTotal,
                        weeklyTotal,
                        monthlyTotal,
                        idleRatePercent,
                        maintenanceRatePromoteAtPercent,
                        maintenanceRatePercent,
                        minimumChargePercent,
                        maxChargePercent,
                        lossChargePercent,
                        monthlyRatePercent,
                        weeklyRatePercent,
                        relatedRow};
                rowRateSheetViewRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowRateSheetViewRow);
                return rowRateSheetViewRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                RateSheetViewDataTable cln = ((RateSheetViewDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new RateSheetViewDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnrateSheetId = base.Columns["rateSheetId"];
                this.columnmasterNumber = base.Columns["masterNumber"];
                this.columncategory = base.Columns["category"];
                this.columndescription = base.Columns["description"];
                this.columnbaseCost = base.Columns["baseCost"];
                this.columnbillingCalculationMethodsId = base.Columns["billingCalculationMethodsId"];
                this.columninitialCharge = base.Columns["initialCharge"];
                this.columnreturnCharge = base.Columns["returnCharge"];
                this.columnhourlyRate = base.Columns["hourlyRate"];
                this.columndailyRate = base.Columns["dailyRate"];
                this.columnweeklyRate = base.Columns["weeklyRate"];
                this.columnmonthlyRate = base.Columns["monthlyRate"];
                this.columnmaintenanceRate = base.Columns["maintenanceRate"];
                this.columnidleRate = base.Columns["idleRate"];
                this.columnmaxPeriod = base.Columns["maxPeriod"];
                this.columnminChargeEnabled = base.Columns["minChargeEnabled"];
                this.columnminCharge = base.Columns["minCharge"];
                this.columnmaxChargeEnabled = base.Columns["maxChargeEnabled"];
                this.columnmaxCharge = base.Columns["maxCharge"];
                this.columnlossChargeEnabled = base.Columns["lossChargeEnabled"];
                this.columnlossCharge = base.Columns["lossCharge"];
                this.columnchargeAccountNo = base.Columns["chargeAccountNo"];
                this.columncreditAccountNo = base.Columns["creditAccountNo"];
                this.columnentryType = base.Columns["entryType"];
                this.columnCalculationMethod = base.Columns["CalculationMethod"];
                this.columnmasterId = base.Columns["masterId"];
                this.columndoNotBill = base.Columns["doNotBill"];
                this.columnrateSheetLineId = base.Columns["rateSheetLineId"];
                this.columnminimumChargeHours = base.Columns["minimumChargeHours"];
                this.columnmaintenanceRatePromoteAt = base.Columns["maintenanceRatePromoteAt"];
                this.columnmaintenanceRateEnabled = base.Columns["maintenanceRateEnabled"];
                this.columncostCodeId = base.Columns["costCodeId"];
                this.columnidleRateEnabled = base.Columns["idleRateEnabled"];
                this.columnmaxPeriodEnabled = base.Columns["maxPeriodEnabled"];
                this.columnitemType = base.Columns["itemType"];
                this.columnemployeeTypeId = base.Columns["employeeTypeId"];
                this.columnlossChargeDeductFromTotal = base.Columns["lossChargeDeductFromTotal"];
                this.columnmodel = base.Columns["model"];
                this.columnmaintenanceRateEnabledAtJob = base.Columns["maintenanceRateEnabledAtJob"];
                this.columnmaxChargeEnabledAtJob = base.Columns["maxChargeEnabledAtJob"];
                this.columninitialChargePercent = base.Columns["initialChargePercent"];
                this.columnreturnCreditPercent = base.Columns["returnCreditPercent"];
                this.columnhourlyRatePercent = base.Columns["hourlyRatePercent"];
                this.columndailyRatePercent = base.Columns["dailyRatePercent"];
                this.columndailyTotal = base.Columns["dailyTotal"];
                this.columnweeklyTotal = base.Columns["weeklyTotal"];
                this.columnmonthlyTotal = base.Columns["monthlyTotal"];
                this.columnidleRatePercent = base.Columns["idleRatePercent"];
                this.columnmaintenanceRatePromoteAtPercent = base.Columns["maintenanceRatePromoteAtPercent"];
                this.columnmaintenanceRatePercent = base.Columns["maintenanceRatePercent"];
                this.columnminimumChargePercent = base.Columns["minimumChargePercent"];
                this.columnmaxChargePercent = base.Columns["maxChargePercent"];
                this.columnlossChargePercent = base.Columns["lossChargePercent"];
                this.columnmonthlyRatePercent = base.Columns["monthlyRatePercent"];
                this.columnweeklyRatePercent = base.Columns["weeklyRatePercent"];
                this.columnrelatedRow = base.Columns["relatedRow"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnrateSheetId = new global::System.Data.DataColumn("rateSheetId", typeof(System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnrateSheetId);
                this.columnmasterNumber = new global::System.Data.DataColumn("masterNumber", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmasterNumber);
                this.columncategory = new global::System.Data.DataColumn("category", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncategory);
                this.columndescription = new global::System.Data.DataColumn("description", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndescription);
                this.columnbaseCost = new global::System.Data.DataColumn("baseCost", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbaseCost);
                this.columnbillingCalculationMethodsId = new global::System.Data.DataColumn("billingCalculationMethodsId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbillingCalculationMethodsId);
                this.columninitialCharge = new global::System.Data.DataColumn("initialCharge", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columninitialCharge);
                this.columnreturnCharge = new global::System.Data.DataColumn("returnCharge", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnreturnCharge);
                this.columnhourlyRate = new global::System.Data.DataColumn("hourlyRate", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnhourlyRate);
                this.columndailyRate = new global::System.Data.DataColumn("dailyRate", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndailyRate);
                this.columnweeklyRate = new global::System.Data.DataColumn("weeklyRate", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnweeklyRate);
                this.columnmonthlyRate = new global::System.Data.DataColumn("monthlyRate", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmonthlyRate);
                this.columnmaintenanceRate = new global::System.Data.DataColumn("maintenanceRate", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmaintenanceRate);
                this.columnidleRate = new global::System.Data.DataColumn("idleRate", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnidleRate);
                this.columnmaxPeriod = new global::System.Data.DataColumn("maxPeriod", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmaxPeriod);
                this.columnminChargeEnabled = new global::System.Data.DataColumn("minChargeEnabled", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnminChargeEnabled);
                this.columnminCharge = new global::System.Data.DataColumn("minCharge", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnminCharge);
                this.columnmaxChargeEnabled = new global::System.Data.DataColumn("maxChargeEnabled", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmaxChargeEnabled);
                this.columnmaxCharge = new global::System.Data.DataColumn("maxCharge", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmaxCharge);
                this.columnlossChargeEnabled = new global::System.Data.DataColumn("lossChargeEnabled", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlossChargeEnabled);
                this.columnlossCharge = new global::System.Data.DataColumn("lossCharge", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlossCharge);
                this.columnchargeAccountNo = new global::System.Data.DataColumn("chargeAccountNo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnchargeAccountNo);
                this.columncreditAccountNo = new global::System.Data.DataColumn("creditAccountNo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncreditAccountNo);
                this.columnentryType = new global::System.Data.DataColumn("entryType", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnentryType);
                this.columnCalculationMethod = new global::System.Data.DataColumn("CalculationMethod", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCalculationMethod);
                this.columnmasterId = new global::System.Data.DataColumn("masterId", typeof(System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmasterId);
                this.columndoNotBill = new global::System.Data.DataColumn("doNotBill", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndoNotBill);
                this.columnrateSheetLineId = new global::System.Data.DataColumn("rateSheetLineId", typeof(System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnrateSheetLineId);
                this.columnminimumChargeHours = new global::System.Data.DataColumn("minimumChargeHours", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnminimumChargeHours);
                this.columnmaintenanceRatePromoteAt = new global::System.Data.DataColumn("maintenanceRatePromoteAt", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmaintenanceRatePromoteAt);
                this.columnmaintenanceRateEnabled = new global::System.Data.DataColumn("maintenanceRateEnabled", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmaintenanceRateEnabled);
                this.columncostCodeId = new global::System.Data.DataColumn("costCodeId", typeof(System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncostCodeId);
                this.columnidleRateEnabled = new global::System.Data.DataColumn("idleRateEnabled", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnidleRateEnabled);
                this.columnmaxPeriodEnabled = new global::System.Data.DataColumn("maxPeriodEnabled", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmaxPeriodEnabled);
                this.columnitemType = new global::System.Data.DataColumn("itemType", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnitemType);
                this.columnemployeeTypeId = new global::System.Data.DataColumn("employeeTypeId", typeof(System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnemployeeTypeId);
                this.columnlossChargeDeductFromTotal = new global::System.Data.DataColumn("lossChargeDeductFromTotal", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlossChargeDeductFromTotal);
                this.columnmodel = new global::System.Data.DataColumn("model", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmodel);
                this.columnmaintenanceRateEnabledAtJob = new global::System.Data.DataColumn("maintenanceRateEnabledAtJob", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmaintenanceRateEnabledAtJob);
                this.columnmaxChargeEnabledAtJob = new global::System.Data.DataColumn("maxChargeEnabledAtJob", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmaxChargeEnabledAtJob);
                this.columninitialChargePercent = new global::System.Data.DataColumn("initialChargePercent", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columninitialChargePercent);
                this.columnreturnCreditPercent = new global::System.Data.DataColumn("returnCreditPercent", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnreturnCreditPercent);
                this.columnhourlyRatePercent = new global::System.Data.DataColumn("hourlyRatePercent", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnhourlyRatePercent);
                this.columndailyRatePercent = new global::System.Data.DataColumn("dailyRatePercent", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndailyRatePercent);
                this.columndailyTotal = new global::System.Data.DataColumn("dailyTotal", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndailyTotal);
                this.columnweeklyTotal = new global::System.Data.DataColumn("weeklyTotal", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnweeklyTotal);
                this.columnmonthlyTotal = new global::System.Data.DataColumn("monthlyTotal", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmonthlyTotal);
                this.columnidleRatePercent = new global::System.Data.DataColumn("idleRatePercent", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnidleRatePercent);
                this.columnmaintenanceRatePromoteAtPercent = new global::System.Data.DataColumn("maintenanceRatePromoteAtPercent", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmaintenanceRatePromoteAtPercent);
                this.columnmaintenanceRatePercent = new global::System.Data.DataColumn("maintenanceRatePercent", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmaintenanceRatePercent);
                this.columnminimumChargePercent = new global::System.Data.DataColumn("minimumChargePercent", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnminimumChargePercent);
                this.columnmaxChargePercent = new global::System.Data.DataColumn("maxChargePercent", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmaxChargePercent);
                this.columnlossChargePercent = new global::System.Data.DataColumn("lossChargePercent", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlossChargePercent);
                this.columnmonthlyRatePercent = new global::System.Data.DataColumn("monthlyRatePercent", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmonthlyRatePercent);
                this.columnweeklyRatePercent = new global::System.Data.DataColumn("weeklyRatePercent", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnweeklyRatePercent);
                this.columnrelatedRow = new global::System.Data.DataColumn("relatedRow", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnrelatedRow);
                this.columnmasterNumber.MaxLength = 50;
                this.columncategory.MaxLength = 50;
                this.columndescription.MaxLength = 100;
                this.columnminChargeEnabled.DefaultValue = false;
                this.columnmaxChargeEnabled.DefaultValue = false;
                this.columnlossChargeEnabled.DefaultValue = false;
                this.columnchargeAccountNo.MaxLength = 50;
                this.columncreditAccountNo.MaxLength = 50;
                this.columnCalculationMethod.MaxLength = 50;
                this.columndoNotBill.DefaultValue = false;
                this.columnmaintenanceRateEnabled.DefaultValue = false;
                this.columnidleRateEnabled.DefaultValue = false;
                this.columnmaxPeriodEnabled.DefaultValue = false;
                this.columnmaintenanceRateEnabledAtJob.DefaultValue = false;
                this.columnmaxChargeEnabledAtJob.DefaultValue = false;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RateSheetViewRow NewRateSheetViewRow() {
                return ((RateSheetViewRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new RateSheetViewRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(RateSheetViewRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.RateSheetViewRowChanged != null)) {
                    this.RateSheetViewRowChanged(this, new RateSheetViewRowChangeEvent(((RateSheetViewRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.RateSheetViewRowChanging != null)) {
                    this.RateSheetViewRowChanging(this, new RateSheetViewRowChangeEvent(((RateSheetViewRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.RateSheetViewRowDeleted != null)) {
                    this.RateSheetViewRowDeleted(this, new RateSheetViewRowChangeEvent(((RateSheetViewRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.RateSheetViewRowDeleting != null)) {
                    this.RateSheetViewRowDeleting(this, new RateSheetViewRowChangeEvent(((RateSheetViewRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveRateSheetViewRow(RateSheetViewRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                dsRateSheetView ds = new dsRateSheetView();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "RateSheetViewDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        global::System.Xml.Schema.XmlSchema schema = null;
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            s2.SetLength(0);
                            schema.Write(s2);
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                xs.Add(dsSchema);
                return type;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class RateSheetViewRow : global::System.Data.DataRow {
            
            private RateSheetViewDataTable tableRateSheetView;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal RateSheetViewRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableRateSheetView = ((RateSheetViewDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Guid rateSheetId {
                get {
                    try {
                        return ((global::System.Guid)(this[this.tableRateSheetView.rateSheetIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'rateSheetId\' in table \'RateSheetView\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRateSheetView.rateSheetIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string masterNumber {
                get {
                    try {
                        return ((string)(this[this.tableRateSheetView.masterNumberColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'masterNumber\' in table \'RateSheetView\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRateSheetView.masterNumberColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string category {
                get {
                    try {
                        return ((string)(this[this.tableRateSheetView.categoryColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'category\' in table \'RateSheetView\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRateSheetView.categoryColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string description {
                get {
                    try {
                        return ((string)(this[this.tableRateSheetView.descriptionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'description\' in table \'RateSheetView\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRateSheetView.descriptionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal baseCost {
                get {
                    try {
                        return ((decimal)(this[this.tableRateSheetView.baseCostColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'baseCost\' in table \'RateSheetView\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRateSheetView.baseCostColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int billingCalculationMethodsId {
                get {
                    try {
                        return ((int)(this[this.tableRateSheetView.billingCalculationMethodsIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'billingCalculationMethodsId\' in table \'RateSheetView\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tableRateSheetView.billingCalculationMethodsIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal initialCharge {
                get {
                    try {
                        return ((decimal)(this[this.tableRateSheetView.initialChargeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'initialCharge\' in table \'RateSheetView\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRateSheetView.initialChargeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal returnCharge {
                get {
                    try {
                        return ((decimal)(this[this.tableRateSheetView.returnChargeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'returnCharge\' in table \'RateSheetView\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRateSheetView.returnChargeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal hourlyRate {
                get {
                    try {
                        return ((decimal)(this[this.tableRateSheetView.hourlyRateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'hourlyRate\' in table \'RateSheetView\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRateSheetView.hourlyRateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal dailyRate {
                get {
                    try {
                        return ((decimal)(this[this.tableRateSheetView.dailyRateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'dailyRate\' in table \'RateSheetView\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRateSheetView.dailyRateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal weeklyRate {
                get {
                    try {
                        return ((decimal)(this[this.tableRateSheetView.weeklyRateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'weeklyRate\' in table \'RateSheetView\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRateSheetView.weeklyRateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal monthlyRate {
                get {
                    try {
                        return ((decimal)(this[this.tableRateSheetView.monthlyRateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'monthlyRate\' in table \'RateSheetView\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRateSheetView.monthlyRateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal maintenanceRate {
                get {
                    try {
                        return ((decimal)(this[this.tableRateSheetView.maintenanceRateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'maintenanceRate\' in table \'RateSheetView\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRateSheetView.maintenanceRateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal idleRate {
                get {
                    try {
                        return ((decimal)(this[this.tableRateSheetView.idleRateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'idleRate\' in table \'RateSheetView\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRateSheetView.idleRateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal maxPeriod {
                get {
                    try {
                        return ((decimal)(this[this.tableRateSheetView.maxPeriodColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'maxPeriod\' in table \'RateSheetView\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRateSheetView.maxPeriodColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool minChargeEnabled {
                get {
                    try {
                        return ((bool)(this[this.tableRateSheetView.minChargeEnabledColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'minChargeEnabled\' in table \'RateSheetView\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRateSheetView.minChargeEnabledColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal minCharge {
                get {
                    try {
                        return ((decimal)(this[this.tableRateSheetView.minChargeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'minCharge\' in table \'RateSheetView\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRateSheetView.minChargeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool maxChargeEnabled {
                get {
                    try {
                        return ((bool)(this[this.tableRateSheetView.maxChargeEnabledColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'maxChargeEnabled\' in table \'RateSheetView\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRateSheetView.maxChargeEnabledColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal maxCharge {
                get {
                    try {
                        return ((decimal)(this[this.tableRateSheetView.maxChargeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'maxCharge\' in table \'RateSheetView\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRateSheetView.maxChargeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool lossChargeEnabled {
                get {
                    try {
                        return ((bool)(this[this.tableRateSheetView.lossChargeEnabledColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lossChargeEnabled\' in table \'RateSheetView\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRateSheetView.lossChargeEnabledColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal lossCharge {
                get {
                    try {
                        return ((decimal)(this[this.tableRateSheetView.lossChargeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lossCharge\' in table \'RateSheetView\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRateSheetView.lossChargeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string chargeAccountNo {
                get {
                    try {
                        return ((string)(this[this.tableRateSheetView.chargeAccountNoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'chargeAccountNo\' in table \'RateSheetView\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRateSheetView.chargeAccountNoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string creditAccountNo {
                get {
                    try {
                        return ((string)(this[this.tableRateSheetView.creditAccountNoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'creditAccountNo\' in table \'RateSheetView\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRateSheetView.creditAccountNoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int entryType {
                get {
                    try {
                        return ((int)(this[this.tableRateSheetView.entryTypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'entryType\' in table \'RateSheetView\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRateSheetView.entryTypeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CalculationMethod {
                get {
                    try {
                        return ((string)(this[this.tableRateSheetView.CalculationMethodColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CalculationMethod\' in table \'RateSheetView\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRateSheetView.CalculationMethodColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Guid masterId {
                get {
                    try {
                        return ((global::System.Guid)(this[this.tableRateSheetView.masterIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'masterId\' in table \'RateSheetView\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRateSheetView.masterIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool doNotBill {
                get {
                    try {
                        return ((bool)(this[this.tableRateSheetView.doNotBillColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'doNotBill\' in table \'RateSheetView\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRateSheetView.doNotBillColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Guid rateSheetLineId {
                get {
                    try {
                        return ((global::System.Guid)(this[this.tableRateSheetView.rateSheetLineIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'rateSheetLineId\' in table \'RateSheetView\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRateSheetView.rateSheetLineIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal minimumChargeHours {
                get {
                    try {
                        return ((decimal)(this[this.tableRateSheetView.minimumChargeHoursColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'minimumChargeHours\' in table \'RateSheetView\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRateSheetView.minimumChargeHoursColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal maintenanceRatePromoteAt {
                get {
                    try {
                        return ((decimal)(this[this.tableRateSheetView.maintenanceRatePromoteAtColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'maintenanceRatePromoteAt\' in table \'RateSheetView\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRateSheetView.maintenanceRatePromoteAtColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool maintenanceRateEnabled {
                get {
                    try {
                        return ((bool)(this[this.tableRateSheetView.maintenanceRateEnabledColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'maintenanceRateEnabled\' in table \'RateSheetView\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRateSheetView.maintenanceRateEnabledColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Guid costCodeId {
                get {
                    try {
                        return ((global::System.Guid)(this[this.tableRateSheetView.costCodeIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'costCodeId\' in table \'RateSheetView\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRateSheetView.costCodeIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool idleRateEnabled {
                get {
                    try {
                        return ((bool)(this[this.tableRateSheetView.idleRateEnabledColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'idleRateEnabled\' in table \'RateSheetView\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRateSheetView.idleRateEnabledColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool maxPeriodEnabled {
                get {
                    try {
                        return ((bool)(this[this.tableRateSheetView.maxPeriodEnabledColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'maxPeriodEnabled\' in table \'RateSheetView\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRateSheetView.maxPeriodEnabledColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string itemType {
                get {
                    try {
                        return ((string)(this[this.tableRateSheetView.itemTypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'itemType\' in table \'RateSheetView\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRateSheetView.itemTypeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Guid employeeTypeId {
                get {
                    try {
                        return ((global::System.Guid)(this[this.tableRateSheetView.employeeTypeIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'employeeTypeId\' in table \'RateSheetView\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRateSheetView.employeeTypeIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool lossChargeDeductFromTotal {
                get {
                    try {
                        return ((bool)(this[this.tableRateSheetView.lossChargeDeductFromTotalColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lossChargeDeductFromTotal\' in table \'RateSheetView\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tableRateSheetView.lossChargeDeductFromTotalColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string model {
                get {
                    try {
                        return ((string)(this[this.tableRateSheetView.modelColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'model\' in table \'RateSheetView\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRateSheetView.modelColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool maintenanceRateEnabledAtJob {
                get {
                    try {
                        return ((bool)(this[this.tableRateSheetView.maintenanceRateEnabledAtJobColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'maintenanceRateEnabledAtJob\' in table \'RateSheetView\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tableRateSheetView.maintenanceRateEnabledAtJobColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool maxChargeEnabledAtJob {
                get {
                    try {
                        return ((bool)(this[this.tableRateSheetView.maxChargeEnabledAtJobColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'maxChargeEnabledAtJob\' in table \'RateSheetView\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRateSheetView.maxChargeEnabledAtJobColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string initialChargePercent {
                get {
                    try {
                        return ((string)(this[this.tableRateSheetView.initialChargePercentColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'initialChargePercent\' in table \'RateSheetView\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRateSheetView.initialChargePercentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string returnCreditPercent {
                get {
                    try {
                        return ((string)(this[this.tableRateSheetView.returnCreditPercentColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'returnCreditPercent\' in table \'RateSheetView\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRateSheetView.returnCreditPercentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string hourlyRatePercent {
                get {
                    try {
                        return ((string)(this[this.tableRateSheetView.hourlyRatePercentColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'hourlyRatePercent\' in table \'RateSheetView\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRateSheetView.hourlyRatePercentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string dailyRatePercent {
                get {
                    try {
                        return ((string)(this[this.tableRateSheetView.dailyRatePercentColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'dailyRatePercent\' in table \'RateSheetView\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRateSheetView.dailyRatePercentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal dailyTotal {
                get {
                    try {
                        return ((decimal)(this[this.tableRateSheetView.dailyTotalColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'dailyTotal\' in table \'RateSheetView\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRateSheetView.dailyTotalColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal weeklyTotal {
                get {
                    try {
                        return ((decimal)(this[this.tableRateSheetView.weeklyTotalColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'weeklyTotal\' in table \'RateSheetView\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRateSheetView.weeklyTotalColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal monthlyTotal {
                get {
                    try {
                        return ((decimal)(this[this.tableRateSheetView.monthlyTotalColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'monthlyTotal\' in table \'RateSheetView\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRateSheetView.monthlyTotalColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string idleRatePercent {
                get {
                    try {
                        return ((string)(this[this.tableRateSheetView.idleRatePercentColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'idleRatePercent\' in table \'RateSheetView\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRateSheetView.idleRatePercentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string maintenanceRatePromoteAtPercent {
                get {
                    try {
                        return ((string)(this[this.tableRateSheetView.maintenanceRatePromoteAtPercentColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'maintenanceRatePromoteAtPercent\' in table \'RateSheetView\' is D" +
                                "BNull.", e);
                    }
                }
                set {
                    this[this.tableRateSheetView.maintenanceRatePromoteAtPercentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string maintenanceRatePercent {
                get {
                    try {
                        return ((string)(this[this.tableRateSheetView.maintenanceRatePercentColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'maintenanceRatePercent\' in table \'RateSheetView\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRateSheetView.maintenanceRatePercentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string minimumChargePercent {
                get {
                    try {
                        return ((string)(this[this.tableRateSheetView.minimumChargePercentColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'minimumChargePercent\' in table \'RateSheetView\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRateSheetView.minimumChargePercentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string maxChargePercent {
                get {
                    try {
                        return ((string)(this[this.tableRateSheetView.maxChargePercentColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'maxChargePercent\' in table \'RateSheetView\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRateSheetView.maxChargePercentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string lossChargePercent {
                get {
                    try {
                        return ((string)(this[this.tableRateSheetView.lossChargePercentColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lossChargePercent\' in table \'RateSheetView\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRateSheetView.lossChargePercentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string monthlyRatePercent {
                get {
                    try {
                        return ((string)(this[this.tableRateSheetView.monthlyRatePercentColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'monthlyRatePercent\' in table \'RateSheetView\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRateSheetView.monthlyRatePercentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string weeklyRatePercent {
                get {
                    try {
                        return ((string)(this[this.tableRateSheetView.weeklyRatePercentColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'weeklyRatePercent\' in table \'RateSheetView\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRateSheetView.weeklyRatePercentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool relatedRow {
                get {
                    try {
                        return ((bool)(this[this.tableRateSheetView.relatedRowColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'relatedRow\' in table \'RateSheetView\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRateSheetView.relatedRowColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsrateSheetIdNull() {
                return this.IsNull(this.tableRateSheetView.rateSheetIdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetrateSheetIdNull() {
                this[this.tableRateSheetView.rateSheetIdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsmasterNumberNull() {
                return this.IsNull(this.tableRateSheetView.masterNumberColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetmasterNumberNull() {
                this[this.tableRateSheetView.masterNumberColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IscategoryNull() {
                return this.IsNull(this.tableRateSheetView.categoryColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetcategoryNull() {
                this[this.tableRateSheetView.categoryColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdescriptionNull() {
                return this.IsNull(this.tableRateSheetView.descriptionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdescriptionNull() {
                this[this.tableRateSheetView.descriptionColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsbaseCostNull() {
                return this.IsNull(this.tableRateSheetView.baseCostColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetbaseCostNull() {
                this[this.tableRateSheetView.baseCostColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsbillingCalculationMethodsIdNull() {
                return this.IsNull(this.tableRateSheetView.billingCalculationMethodsIdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetbillingCalculationMethodsIdNull() {
                this[this.tableRateSheetView.billingCalculationMethodsIdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsinitialChargeNull() {
                return this.IsNull(this.tableRateSheetView.initialChargeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetinitialChargeNull() {
                this[this.tableRateSheetView.initialChargeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsreturnChargeNull() {
                return this.IsNull(this.tableRateSheetView.returnChargeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetreturnChargeNull() {
                this[this.tableRateSheetView.returnChargeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IshourlyRateNull() {
                return this.IsNull(this.tableRateSheetView.hourlyRateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SethourlyRateNull() {
                this[this.tableRateSheetView.hourlyRateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdailyRateNull() {
                return this.IsNull(this.tableRateSheetView.dailyRateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdailyRateNull() {
                this[this.tableRateSheetView.dailyRateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsweeklyRateNull() {
                return this.IsNull(this.tableRateSheetView.weeklyRateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetweeklyRateNull() {
                this[this.tableRateSheetView.weeklyRateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsmonthlyRateNull() {
                return this.IsNull(this.tableRateSheetView.monthlyRateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetmonthlyRateNull() {
                this[this.tableRateSheetView.monthlyRateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsmaintenanceRateNull() {
                return this.IsNull(this.tableRateSheetView.maintenanceRateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetmaintenanceRateNull() {
                this[this.tableRateSheetView.maintenanceRateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsidleRateNull() {
                return this.IsNull(this.tableRateSheetView.idleRateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetidleRateNull() {
                this[this.tableRateSheetView.idleRateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsmaxPeriodNull() {
                return this.IsNull(this.tableRateSheetView.maxPeriodColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetmaxPeriodNull() {
                this[this.tableRateSheetView.maxPeriodColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsminChargeEnabledNull() {
                return this.IsNull(this.tableRateSheetView.minChargeEnabledColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetminChargeEnabledNull() {
                this[this.tableRateSheetView.minChargeEnabledColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsminChargeNull() {
                return this.IsNull(this.tableRateSheetView.minChargeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetminChargeNull() {
                this[this.tableRateSheetView.minChargeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsmaxChargeEnabledNull() {
                return this.IsNull(this.tableRateSheetView.maxChargeEnabledColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetmaxChargeEnabledNull() {
                this[this.tableRateSheetView.maxChargeEnabledColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsmaxChargeNull() {
                return this.IsNull(this.tableRateSheetView.maxChargeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetmaxChargeNull() {
                this[this.tableRateSheetView.maxChargeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IslossChargeEnabledNull() {
                return this.IsNull(this.tableRateSheetView.lossChargeEnabledColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetlossChargeEnabledNull() {
                this[this.tableRateSheetView.lossChargeEnabledColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IslossChargeNull() {
                return this.IsNull(this.tableRateSheetView.lossChargeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetlossChargeNull() {
                this[this.tableRateSheetView.lossChargeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IschargeAccountNoNull() {
                return this.IsNull(this.tableRateSheetView.chargeAccountNoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetchargeAccountNoNull() {
                this[this.tableRateSheetView.chargeAccountNoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IscreditAccountNoNull() {
                return this.IsNull(this.tableRateSheetView.creditAccountNoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetcreditAccountNoNull() {
                this[this.tableRateSheetView.creditAccountNoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsentryTypeNull() {
                return this.IsNull(this.tableRateSheetView.entryTypeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetentryTypeNull() {
                this[this.tableRateSheetView.entryTypeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCalculationMethodNull() {
                return this.IsNull(this.tableRateSheetView.CalculationMethodColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCalculationMethodNull() {
                this[this.tableRateSheetView.CalculationMethodColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsmasterIdNull() {
                return this.IsNull(this.tableRateSheetView.masterIdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetmasterIdNull() {
                this[this.tableRateSheetView.masterIdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdoNotBillNull() {
                return this.IsNull(this.tableRateSheetView.doNotBillColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdoNotBillNull() {
                this[this.tableRateSheetView.doNotBillColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsrateSheetLineIdNull() {
                return this.IsNull(this.tableRateSheetView.rateSheetLineIdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetrateSheetLineIdNull() {
                this[this.tableRateSheetView.rateSheetLineIdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsminimumChargeHoursNull() {
                return this.IsNull(this.tableRateSheetView.minimumChargeHoursColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetminimumChargeHoursNull() {
                this[this.tableRateSheetView.minimumChargeHoursColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsmaintenanceRatePromoteAtNull() {
                return this.IsNull(this.tableRateSheetView.maintenanceRatePromoteAtColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetmaintenanceRatePromoteAtNull() {
                this[this.tableRateSheetView.maintenanceRatePromoteAtColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsmaintenanceRateEnabledNull() {
                return this.IsNull(this.tableRateSheetView.maintenanceRateEnabledColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetmaintenanceRateEnabledNull() {
                this[this.tableRateSheetView.maintenanceRateEnabledColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IscostCodeIdNull() {
                return this.IsNull(this.tableRateSheetView.costCodeIdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetcostCodeIdNull() {
                this[this.tableRateSheetView.costCodeIdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsidleRateEnabledNull() {
                return this.IsNull(this.tableRateSheetView.idleRateEnabledColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetidleRateEnabledNull() {
                this[this.tableRateSheetView.idleRateEnabledColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsmaxPeriodEnabledNull() {
                return this.IsNull(this.tableRateSheetView.maxPeriodEnabledColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetmaxPeriodEnabledNull() {
                this[this.tableRateSheetView.maxPeriodEnabledColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsitemTypeNull() {
                return this.IsNull(this.tableRateSheetView.itemTypeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetitemTypeNull() {
                this[this.tableRateSheetView.itemTypeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsemployeeTypeIdNull() {
                return this.IsNull(this.tableRateSheetView.employeeTypeIdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetemployeeTypeIdNull() {
                this[this.tableRateSheetView.employeeTypeIdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IslossChargeDeductFromTotalNull() {
                return this.IsNull(this.tableRateSheetView.lossChargeDeductFromTotalColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetlossChargeDeductFromTotalNull() {
                this[this.tableRateSheetView.lossChargeDeductFromTotalColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsmodelNull() {
                return this.IsNull(this.tableRateSheetView.modelColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetmodelNull() {
                this[this.tableRateSheetView.modelColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsmaintenanceRateEnabledAtJobNull() {
                return this.IsNull(this.tableRateSheetView.maintenanceRateEnabledAtJobColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetmaintenanceRateEnabledAtJobNull() {
                this[this.tableRateSheetView.maintenanceRateEnabledAtJobColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsmaxChargeEnabledAtJobNull() {
                return this.IsNull(this.tableRateSheetView.maxChargeEnabledAtJobColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetmaxChargeEnabledAtJobNull() {
                this[this.tableRateSheetView.maxChargeEnabledAtJobColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsinitialChargePercentNull() {
                return this.IsNull(this.tableRateSheetView.initialChargePercentColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetinitialChargePercentNull() {
                this[this.tableRateSheetView.initialChargePercentColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsreturnCreditPercentNull() {
                return this.IsNull(this.tableRateSheetView.returnCreditPercentColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetreturnCreditPercentNull() {
                this[this.tableRateSheetView.returnCreditPercentColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IshourlyRatePercentNull() {
                return this.IsNull(this.tableRateSheetView.hourlyRatePercentColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SethourlyRatePercentNull() {
                this[this.tableRateSheetView.hourlyRatePercentColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdailyRatePercentNull() {
                return this.IsNull(this.tableRateSheetView.dailyRatePercentColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdailyRatePercentNull() {
                this[this.tableRateSheetView.dailyRatePercentColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdailyTotalNull() {
                return this.IsNull(this.tableRateSheetView.dailyTotalColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdailyTotalNull() {
                this[this.tableRateSheetView.dailyTotalColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsweeklyTotalNull() {
                return this.IsNull(this.tableRateSheetView.weeklyTotalColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetweeklyTotalNull() {
                this[this.tableRateSheetView.weeklyTotalColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsmonthlyTotalNull() {
                return this.IsNull(this.tableRateSheetView.monthlyTotalColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetmonthlyTotalNull() {
                this[this.tableRateSheetView.monthlyTotalColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsidleRatePercentNull() {
                return this.IsNull(this.tableRateSheetView.idleRatePercentColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetidleRatePercentNull() {
                this[this.tableRateSheetView.idleRatePercentColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsmaintenanceRatePromoteAtPercentNull() {
                return this.IsNull(this.tableRateSheetView.maintenanceRatePromoteAtPercentColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetmaintenanceRatePromoteAtPercentNull() {
                this[this.tableRateSheetView.maintenanceRatePromoteAtPercentColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsmaintenanceRatePercentNull() {
                return this.IsNull(this.tableRateSheetView.maintenanceRatePercentColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetmaintenanceRatePercentNull() {
                this[this.tableRateSheetView.maintenanceRatePercentColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsminimumChargePercentNull() {
                return this.IsNull(this.tableRateSheetView.minimumChargePercentColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetminimumChargePercentNull() {
                this[this.tableRateSheetView.minimumChargePercentColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsmaxChargePercentNull() {
                return this.IsNull(this.tableRateSheetView.maxChargePercentColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetmaxChargePercentNull() {
                this[this.tableRateSheetView.maxChargePercentColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IslossChargePercentNull() {
                return this.IsNull(this.tableRateSheetView.lossChargePercentColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetlossChargePercentNull() {
                this[this.tableRateSheetView.lossChargePercentColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsmonthlyRatePercentNull() {
                return this.IsNull(this.tableRateSheetView.monthlyRatePercentColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetmonthlyRatePercentNull() {
                this[this.tableRateSheetView.monthlyRatePercentColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsweeklyRatePercentNull() {
                return this.IsNull(this.tableRateSheetView.weeklyRatePercentColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetweeklyRatePercentNull() {
                this[this.tableRateSheetView.weeklyRatePercentColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsrelatedRowNull() {
                return this.IsNull(this.tableRateSheetView.relatedRowColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetrelatedRowNull() {
                this[this.tableRateSheetView.relatedRowColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRowChangeEvent.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class RateSheetViewRowChangeEvent : global::System.EventArgs {
            
            private RateSheetViewRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RateSheetViewRowChangeEvent(RateSheetViewRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RateSheetViewRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        public delegate void RateSheetViewRowChangeEventHandler(object sender, RateSheetViewRowChangeEvent e);
    }
}
#pragma warning restore 1591
