namespace GARMEVIO.Enterprise.Models.DataSets.Views {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("dsToolBrowserFill")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    public class dsToolBrowserFill : global::System.Data.DataSet 
    {
        private ToolBrowserViewDataTable tableToolBrowserView;

        private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.ExcludeSchema;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public dsToolBrowserFill()
        {
            this.BeginInit();
            this.InitClass();
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler1;
            base.Relations.CollectionChanged += schemaChangedHandler1;
            this.EndInit();
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected dsToolBrowserFill(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context, false)
        {
            if ((this.IsBinarySerialized(info, context) == true))
            {
                this.InitVars(false);
                global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
                this.Tables.CollectionChanged += schemaChangedHandler1;
                this.Relations.CollectionChanged += schemaChangedHandler1;
                return;
            }
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            if ((this.DetermineSchemaSerializationMode(info, context) == global::System.Data.SchemaSerializationMode.IncludeSchema))
            {
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
                if ((ds.Tables["ToolBrowserView"] != null))
                {
                    base.Tables.Add(new ToolBrowserViewDataTable(ds.Tables["ToolBrowserView"]));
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
            else
            {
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
        public ToolBrowserViewDataTable ToolBrowserView
        {
            get
            {
                return this.tableToolBrowserView;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(true)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Visible)]
        public override global::System.Data.SchemaSerializationMode SchemaSerializationMode
        {
            get
            {
                return this._schemaSerializationMode;
            }
            set
            {
                this._schemaSerializationMode = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataTableCollection Tables
        {
            get
            {
                return base.Tables;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataRelationCollection Relations
        {
            get
            {
                return base.Relations;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void InitializeDerivedDataSet()
        {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override global::System.Data.DataSet Clone()
        {
            dsToolBrowserFill cln = ((dsToolBrowserFill)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeTables()
        {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeRelations()
        {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader)
        {
            if ((this.DetermineSchemaSerializationMode(reader) == global::System.Data.SchemaSerializationMode.IncludeSchema))
            {
                this.Reset();
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXml(reader);
                if ((ds.Tables["ToolBrowserView"] != null))
                {
                    base.Tables.Add(new ToolBrowserViewDataTable(ds.Tables["ToolBrowserView"]));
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
            else
            {
                this.ReadXml(reader);
                this.InitVars();
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable()
        {
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            stream.Position = 0;
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars()
        {
            this.InitVars(true);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars(bool initTable)
        {
            this.tableToolBrowserView = ((ToolBrowserViewDataTable)(base.Tables["ToolBrowserView"]));
            if ((initTable == true))
            {
                if ((this.tableToolBrowserView != null))
                {
                    this.tableToolBrowserView.InitVars();
                }
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass()
        {
            this.DataSetName = "dsToolBrowserFill";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/dsToolBrowserFill.xsd";
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.ExcludeSchema;
            this.tableToolBrowserView = new ToolBrowserViewDataTable();
            base.Tables.Add(this.tableToolBrowserView);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeToolBrowserView()
        {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void SchemaChanged(object sender, global::System.ComponentModel.CollectionChangeEventArgs e)
        {
            if ((e.Action == global::System.ComponentModel.CollectionChangeAction.Remove))
            {
                this.InitVars();
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(global::System.Xml.Schema.XmlSchemaSet xs)
        {
            dsToolBrowserFill ds = new dsToolBrowserFill();
            global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
            global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
            global::System.Xml.Schema.XmlSchemaAny any = new global::System.Xml.Schema.XmlSchemaAny();
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
            if (xs.Contains(dsSchema.TargetNamespace))
            {
                global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                try
                {
                    global::System.Xml.Schema.XmlSchema schema = null;
                    dsSchema.Write(s1);
                    for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); )
                    {
                        schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                        s2.SetLength(0);
                        schema.Write(s2);
                        if ((s1.Length == s2.Length))
                        {
                            s1.Position = 0;
                            s2.Position = 0;
                            for (; ((s1.Position != s1.Length) 
                                        && (s1.ReadByte() == s2.ReadByte())); )
                            {
                                ;
                            }
                            if ((s1.Position == s1.Length))
                            {
                                return type;
                            }
                        }
                    }
                }
                finally
                {
                    if ((s1 != null))
                    {
                        s1.Close();
                    }
                    if ((s2 != null))
                    {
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
        public class ToolBrowserViewDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columncategory;
            
            private global::System.Data.DataColumn columnmodel;
            
            private global::System.Data.DataColumn columnitemType;
            
            private global::System.Data.DataColumn columnitemTypeId;
            
            private global::System.Data.DataColumn columnbarCode;
            
            private global::System.Data.DataColumn columnitemNumber;
            
            private global::System.Data.DataColumn columnitemId;
            
            private global::System.Data.DataColumn columnitemStatusId;
            
            private global::System.Data.DataColumn columnreturnDate;
            
            private global::System.Data.DataColumn columnassignedTo;
            
            private global::System.Data.DataColumn columnassignedToId;
            
            private global::System.Data.DataColumn columnownerId;
            
            private global::System.Data.DataColumn columnowner;
            
            private global::System.Data.DataColumn columnkitId;
            
            private global::System.Data.DataColumn columnkitNumber;
            
            private global::System.Data.DataColumn columnmasterId;
            
            private global::System.Data.DataColumn columnmasterCategoryId;
            
            private global::System.Data.DataColumn columndescription;
            
            private global::System.Data.DataColumn columnkitDescription;
            
            private global::System.Data.DataColumn columnmanufacturer;
            
            private global::System.Data.DataColumn columnmanufacturerId;
            
            private global::System.Data.DataColumn columnorganizationId;
            
            private global::System.Data.DataColumn columndescriptionId;
            
            private global::System.Data.DataColumn columnmasterNumber;
            
            private global::System.Data.DataColumn columnstockpointId;
            
            private global::System.Data.DataColumn columnmeterLevel;
            
            private global::System.Data.DataColumn columnmeterUomId;
            
            private global::System.Data.DataColumn columnpersonalIssue;
            
            private global::System.Data.DataColumn columnupc;
            
            private global::System.Data.DataColumn columnenclosure;
            
            private global::System.Data.DataColumn columnitemStatus;
            
            private global::System.Data.DataColumn columnstatusCodeNumber;
            
            private global::System.Data.DataColumn columnmanagerId;
            
            private global::System.Data.DataColumn columnmanager;
            
            private global::System.Data.DataColumn columndeleted;
            
            private global::System.Data.DataColumn columnquantity;
            
            private global::System.Data.DataColumn columnassignmentIsStockpoint;
            
            private global::System.Data.DataColumn columnsupervisor;
            
            private global::System.Data.DataColumn columnlastTransferDeliveredBy;
            
            private global::System.Data.DataColumn columnlastTransferDate;
            
            private global::System.Data.DataColumn columnlastTransferNumber;
            
            private global::System.Data.DataColumn columndepartment;
            
            private global::System.Data.DataColumn columnuom;
            
            private global::System.Data.DataColumn columnlostFoundId;
            
            private global::System.Data.DataColumn columnlostAtId;
            
            private global::System.Data.DataColumn columnassetId;
            
            private global::System.Data.DataColumn columnserialNumber;
            
            private global::System.Data.DataColumn columnlastTransferLineId;
            
            private global::System.Data.DataColumn columnlastCountDate;
            
            private global::System.Data.DataColumn columnlastCountAdjustmentId;

            private global::System.Data.DataColumn columnclassName;

            private global::System.Data.DataColumn columnresponsibleParty;

            private global::System.Data.DataColumn columnresponsiblePartyId;

            private global::System.Data.DataColumn columnlastScannedOn;

            private global::System.Data.DataColumn columnageDays;

            private global::System.Data.DataColumn columnhasBleTag;

            private global::System.Data.DataColumn columnisBleTagActive;

            private global::System.Data.DataColumn columnBin;

            private global::System.Data.DataColumn columnlastScanArea;

            private global::System.Data.DataColumn columnlastScanLocation;

           
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ToolBrowserViewDataTable() {
                this.TableName = "ToolBrowserView";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ToolBrowserViewDataTable(global::System.Data.DataTable table) {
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
            protected ToolBrowserViewDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn categoryColumn {
                get {
                    return this.columncategory;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn modelColumn {
                get {
                    return this.columnmodel;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn itemTypeColumn {
                get {
                    return this.columnitemType;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn itemTypeIdColumn {
                get {
                    return this.columnitemTypeId;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn barCodeColumn {
                get {
                    return this.columnbarCode;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn itemNumberColumn {
                get {
                    return this.columnitemNumber;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn itemIdColumn {
                get {
                    return this.columnitemId;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn itemStatusIdColumn {
                get {
                    return this.columnitemStatusId;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn returnDateColumn {
                get {
                    return this.columnreturnDate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn assignedToColumn {
                get {
                    return this.columnassignedTo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn assignedToIdColumn {
                get {
                    return this.columnassignedToId;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ownerIdColumn {
                get {
                    return this.columnownerId;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ownerColumn {
                get {
                    return this.columnowner;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn kitIdColumn {
                get {
                    return this.columnkitId;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn kitNumberColumn {
                get {
                    return this.columnkitNumber;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn masterIdColumn {
                get {
                    return this.columnmasterId;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn masterCategoryIdColumn {
                get {
                    return this.columnmasterCategoryId;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn descriptionColumn {
                get {
                    return this.columndescription;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn kitDescriptionColumn {
                get {
                    return this.columnkitDescription;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn manufacturerColumn {
                get {
                    return this.columnmanufacturer;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn manufacturerIdColumn {
                get {
                    return this.columnmanufacturerId;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn organizationIdColumn {
                get {
                    return this.columnorganizationId;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn descriptionIdColumn {
                get {
                    return this.columndescriptionId;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn masterNumberColumn {
                get {
                    return this.columnmasterNumber;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn stockpointIdColumn {
                get {
                    return this.columnstockpointId;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn meterLevelColumn {
                get {
                    return this.columnmeterLevel;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn meterUomIdColumn {
                get {
                    return this.columnmeterUomId;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn personalIssueColumn {
                get {
                    return this.columnpersonalIssue;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn upcColumn {
                get {
                    return this.columnupc;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn enclosureColumn {
                get {
                    return this.columnenclosure;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn itemStatusColumn {
                get {
                    return this.columnitemStatus;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn statusCodeNumberColumn {
                get {
                    return this.columnstatusCodeNumber;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn managerIdColumn {
                get {
                    return this.columnmanagerId;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn managerColumn {
                get {
                    return this.columnmanager;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn deletedColumn {
                get {
                    return this.columndeleted;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn quantityColumn {
                get {
                    return this.columnquantity;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn assignmentIsStockpointColumn {
                get {
                    return this.columnassignmentIsStockpoint;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn supervisorColumn {
                get {
                    return this.columnsupervisor;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn lastTransferDeliveredByColumn {
                get {
                    return this.columnlastTransferDeliveredBy;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn lastTransferDateColumn {
                get {
                    return this.columnlastTransferDate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn lastTransferNumberColumn {
                get {
                    return this.columnlastTransferNumber;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn departmentColumn {
                get {
                    return this.columndepartment;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn uomColumn {
                get {
                    return this.columnuom;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn lostFoundIdColumn {
                get {
                    return this.columnlostFoundId;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn lostAtIdColumn {
                get {
                    return this.columnlostAtId;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn assetIdColumn {
                get {
                    return this.columnassetId;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn serialNumberColumn {
                get {
                    return this.columnserialNumber;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn lastTransferLineIdColumn {
                get {
                    return this.columnlastTransferLineId;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn lastCountDateColumn {
                get {
                    return this.columnlastCountDate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn lastCountAdjustmentIdColumn {
                get {
                    return this.columnlastCountAdjustmentId;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn classNameColumn {
                get {
                    return this.columnclassName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn responsiblePartyColumn {
                get {
                    return this.columnresponsibleParty;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn responsiblePartyIdColumn {
                get {
                    return this.columnresponsiblePartyId;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn lastScannedOnColumn {
                get {
                    return this.columnlastScannedOn;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ageDaysColumn {
                get {
                    return this.columnageDays;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn hasBleTagColumn {
                get {
                    return this.columnhasBleTag;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn isBleTagActiveColumn {
                get {
                    return this.columnisBleTagActive;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn binColumn {
                get {
                    return this.columnBin;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn lastScanAreaColumn {
                get {
                    return this.columnlastScanArea;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn lastScanLocationColumn {
                get {
                    return this.columnlastScanLocation;
                }
            }

            public event ToolBrowserViewRowChangeEventHandler ToolBrowserViewRowChanging;

            public event ToolBrowserViewRowChangeEventHandler ToolBrowserViewRowChanged;

            public event ToolBrowserViewRowChangeEventHandler ToolBrowserViewRowDeleting;

            public event ToolBrowserViewRowChangeEventHandler ToolBrowserViewRowDeleted;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ToolBrowserViewRow this[int index] {
                get {
                    return ((ToolBrowserViewRow)(this.Rows[index]));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddToolBrowserViewRow(ToolBrowserViewRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ToolBrowserViewRow AddToolBrowserViewRow(string category, string model, string itemType, byte itemTypeId, string barCode, string itemNumber, System.Guid itemId, System.Guid itemStatusId, System.DateTime returnDate, string assignedTo, System.Guid assignedToId, System.Guid ownerId, string owner, System.Guid kitId, string kitNumber, System.Guid masterId, System.Guid masterCategoryId, string description, int kitDescription, string manufacturer, System.Guid manufacturerId, string organizationId, System.Guid descriptionId, string masterNumber, System.Guid stockpointId, string meterLevel, System.Guid meterUomId, bool personalIssue, string upc, bool enclosure, string itemStatus, string statusCodeNumber, System.Guid managerId, string manager, bool deleted, int quantity, bool assignmentIsStockpoint, string supervisor, string lastTransferDeliveredBy, System.DateTime lastTransferDate, string lastTransferNumber, string department, string uom, System.Guid lostFoundId, System.Guid lostAtId, string assetId, string serialNumber, System.Guid lastTransferLineId, string className, string responsibleParty, System.Guid responsiblePartyId, string binId, string lastScanArea, string lastScanLocation) {
                ToolBrowserViewRow rowToolBrowserViewRow = ((ToolBrowserViewRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        category,
                        model,
                        itemType,
                        itemTypeId,
                        barCode,
                        itemNumber,
                        itemId,
                        itemStatusId,
                        returnDate,
                        assignedTo,
                        assignedToId,
                        ownerId,
                        owner,
                        kitId,
                        kitNumber,
                        masterId,
                        masterCategoryId,
                        description,
                        kitDescription,
                        manufacturer,
                        manufacturerId,
                        organizationId,
                        descriptionId,
                        masterNumber,
                        stockpointId,
                        meterLevel,
                        meterUomId,
                        personalIssue,
                        upc,
                        enclosure,
                        itemStatus,
                        statusCodeNumber,
                        managerId,
                        manager,
                        deleted,
                        quantity,
                        assignmentIsStockpoint,
                        supervisor,
                        lastTransferDeliveredBy,
                        lastTransferDate,
                        lastTransferNumber,
                        department,
                        uom,
                        lostFoundId,
                        lostAtId,
                        assetId,
                        serialNumber,
                        lastTransferLineId,
                        binId,
                        null,
                        null,
                        className,
                        responsibleParty,
                        responsiblePartyId,
                        null,
                        null,
                        null,
                        null,
                        lastScanArea,
                        lastScanLocation };
                rowToolBrowserViewRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowToolBrowserViewRow);
                return rowToolBrowserViewRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                ToolBrowserViewDataTable cln = ((ToolBrowserViewDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new ToolBrowserViewDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columncategory = base.Columns["category"];
                this.columnmodel = base.Columns["model"];
                this.columnitemType = base.Columns["itemType"];
                this.columnitemTypeId = base.Columns["itemTypeId"];
                this.columnbarCode = base.Columns["barCode"];
                this.columnitemNumber = base.Columns["itemNumber"];
                this.columnitemId = base.Columns["itemId"];
                this.columnitemStatusId = base.Columns["itemStatusId"];
                this.columnreturnDate = base.Columns["returnDate"];
                this.columnassignedTo = base.Columns["assignedTo"];
                this.columnassignedToId = base.Columns["assignedToId"];
                this.columnownerId = base.Columns["ownerId"];
                this.columnowner = base.Columns["owner"];
                this.columnkitId = base.Columns["kitId"];
                this.columnkitNumber = base.Columns["kitNumber"];
                this.columnmasterId = base.Columns["masterId"];
                this.columnmasterCategoryId = base.Columns["masterCategoryId"];
                this.columndescription = base.Columns["description"];
                this.columnkitDescription = base.Columns["kitDescription"];
                this.columnmanufacturer = base.Columns["manufacturer"];
                this.columnmanufacturerId = base.Columns["manufacturerId"];
                this.columnorganizationId = base.Columns["organizationId"];
                this.columndescriptionId = base.Columns["descriptionId"];
                this.columnmasterNumber = base.Columns["masterNumber"];
                this.columnstockpointId = base.Columns["stockpointId"];
                this.columnmeterLevel = base.Columns["meterLevel"];
                this.columnmeterUomId = base.Columns["meterUomId"];
                this.columnpersonalIssue = base.Columns["personalIssue"];
                this.columnupc = base.Columns["upc"];
                this.columnenclosure = base.Columns["enclosure"];
                this.columnitemStatus = base.Columns["itemStatus"];
                this.columnstatusCodeNumber = base.Columns["statusCodeNumber"];
                this.columnmanagerId = base.Columns["managerId"];
                this.columnmanager = base.Columns["manager"];
                this.columndeleted = base.Columns["deleted"];
                this.columnquantity = base.Columns["quantity"];
                this.columnassignmentIsStockpoint = base.Columns["assignmentIsStockpoint"];
                this.columnsupervisor = base.Columns["supervisor"];
                this.columnlastTransferDeliveredBy = base.Columns["lastTransferDeliveredBy"];
                this.columnlastTransferDate = base.Columns["lastTransferDate"];
                this.columnlastTransferNumber = base.Columns["lastTransferNumber"];
                this.columndepartment = base.Columns["department"];
                this.columnuom = base.Columns["uom"];
                this.columnlostFoundId = base.Columns["lostFoundId"];
                this.columnlostAtId = base.Columns["lostAtId"];
                this.columnassetId = base.Columns["assetId"];
                this.columnserialNumber = base.Columns["serialNumber"];
                this.columnlastTransferLineId = base.Columns["lastTransferLineId"];
                this.columnlastCountDate = base.Columns["lastCountDate"];
                this.columnlastCountAdjustmentId = base.Columns["lastCountAdjustmentId"];
                this.columnclassName = base.Columns["className"];
                this.columnresponsibleParty = base.Columns["responsibleParty"];
                this.columnresponsiblePartyId = base.Columns["responsiblePartyId"];
                this.columnlastScannedOn = base.Columns["lastScannedOn"];
                this.columnageDays = base.Columns["ageDays"];
                this.columnhasBleTag = base.Columns["hasBleTag"];
                this.columnisBleTagActive = base.Columns["isBleTagActive"];
                this.columnBin = base.Columns["binId"];
                this.columnlastScanArea = base.Columns["lastScanArea"];
                this.columnlastScanLocation = base.Columns["lastScanLocation"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columncategory = new global::System.Data.DataColumn("category", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncategory);
                this.columnmodel = new global::System.Data.DataColumn("model", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmodel);
                this.columnitemType = new global::System.Data.DataColumn("itemType", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnitemType);
                this.columnitemTypeId = new global::System.Data.DataColumn("itemTypeId", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnitemTypeId);
                this.columnbarCode = new global::System.Data.DataColumn("barCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbarCode);
                this.columnitemNumber = new global::System.Data.DataColumn("itemNumber", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnitemNumber);
                this.columnitemId = new global::System.Data.DataColumn("itemId", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnitemId);
                this.columnitemStatusId = new global::System.Data.DataColumn("itemStatusId", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnitemStatusId);
                this.columnreturnDate = new global::System.Data.DataColumn("returnDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnreturnDate);
                this.columnassignedTo = new global::System.Data.DataColumn("assignedTo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnassignedTo);
                this.columnassignedToId = new global::System.Data.DataColumn("assignedToId", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnassignedToId);
                this.columnownerId = new global::System.Data.DataColumn("ownerId", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnownerId);
                this.columnowner = new global::System.Data.DataColumn("owner", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnowner);
                this.columnkitId = new global::System.Data.DataColumn("kitId", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnkitId);
                this.columnkitNumber = new global::System.Data.DataColumn("kitNumber", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnkitNumber);
                this.columnmasterId = new global::System.Data.DataColumn("masterId", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmasterId);
                this.columnmasterCategoryId = new global::System.Data.DataColumn("masterCategoryId", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmasterCategoryId);
                this.columndescription = new global::System.Data.DataColumn("description", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndescription);
                this.columnkitDescription = new global::System.Data.DataColumn("kitDescription", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnkitDescription);
                this.columnmanufacturer = new global::System.Data.DataColumn("manufacturer", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmanufacturer);
                this.columnmanufacturerId = new global::System.Data.DataColumn("manufacturerId", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmanufacturerId);
                this.columnorganizationId = new global::System.Data.DataColumn("organizationId", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnorganizationId);
                this.columndescriptionId = new global::System.Data.DataColumn("descriptionId", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndescriptionId);
                this.columnmasterNumber = new global::System.Data.DataColumn("masterNumber", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmasterNumber);
                this.columnstockpointId = new global::System.Data.DataColumn("stockpointId", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnstockpointId);
                this.columnmeterLevel = new global::System.Data.DataColumn("meterLevel", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmeterLevel);
                this.columnmeterUomId = new global::System.Data.DataColumn("meterUomId", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmeterUomId);
                this.columnpersonalIssue = new global::System.Data.DataColumn("personalIssue", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpersonalIssue);
                this.columnupc = new global::System.Data.DataColumn("upc", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnupc);
                this.columnenclosure = new global::System.Data.DataColumn("enclosure", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnenclosure);
                this.columnitemStatus = new global::System.Data.DataColumn("itemStatus", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnitemStatus);
                this.columnstatusCodeNumber = new global::System.Data.DataColumn("statusCodeNumber", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnstatusCodeNumber);
                this.columnmanagerId = new global::System.Data.DataColumn("managerId", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmanagerId);
                this.columnmanager = new global::System.Data.DataColumn("manager", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmanager);
                this.columndeleted = new global::System.Data.DataColumn("deleted", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndeleted);
                this.columnquantity = new global::System.Data.DataColumn("quantity", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnquantity);
                this.columnassignmentIsStockpoint = new global::System.Data.DataColumn("assignmentIsStockpoint", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnassignmentIsStockpoint);
                this.columnsupervisor = new global::System.Data.DataColumn("supervisor", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsupervisor);
                this.columnlastTransferDeliveredBy = new global::System.Data.DataColumn("lastTransferDeliveredBy", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlastTransferDeliveredBy);
                this.columnlastTransferDate = new global::System.Data.DataColumn("lastTransferDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlastTransferDate);
                this.columnlastTransferNumber = new global::System.Data.DataColumn("lastTransferNumber", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlastTransferNumber);
                this.columndepartment = new global::System.Data.DataColumn("department", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndepartment);
                this.columnuom = new global::System.Data.DataColumn("uom", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnuom);
                this.columnlostFoundId = new global::System.Data.DataColumn("lostFoundId", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlostFoundId);
                this.columnlostAtId = new global::System.Data.DataColumn("lostAtId", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlostAtId);
                this.columnassetId = new global::System.Data.DataColumn("assetId", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnassetId);
                this.columnserialNumber = new global::System.Data.DataColumn("serialNumber", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnserialNumber);
                this.columnlastTransferLineId = new global::System.Data.DataColumn("lastTransferLineId", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlastTransferLineId);
                this.columnBin = new global::System.Data.DataColumn("binId", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBin);
                this.columnlastCountDate = new global::System.Data.DataColumn("lastCountDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlastCountDate);
                this.columnlastCountAdjustmentId = new global::System.Data.DataColumn("lastCountAdjustmentId", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlastCountAdjustmentId);
                this.columnclassName = new global::System.Data.DataColumn("className", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnclassName);
                this.columnresponsibleParty = new global::System.Data.DataColumn("responsibleParty", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnresponsibleParty);
                this.columnresponsiblePartyId = new global::System.Data.DataColumn("responsiblePartyId", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnresponsiblePartyId);
                this.columnlastScannedOn = new global::System.Data.DataColumn("lastScannedOn", typeof(global::System.DateTimeOffset), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlastScannedOn);
                this.columnageDays = new global::System.Data.DataColumn("ageDays", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnageDays);
                this.columnhasBleTag = new global::System.Data.DataColumn("hasBleTag", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnhasBleTag);
                this.columnisBleTagActive = new global::System.Data.DataColumn("isBleTagActive", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnisBleTagActive);
                this.columnlastScanArea = new global::System.Data.DataColumn("lastScanArea", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlastScanArea);
                this.columnlastScanLocation = new global::System.Data.DataColumn("lastScanLocation", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlastScanLocation);
                this.columncategory.AllowDBNull = false;
                this.columncategory.MaxLength = 50;
                this.columnmodel.MaxLength = 50;
                this.columnitemType.AllowDBNull = false;
                this.columnitemType.MaxLength = 1;
                this.columnbarCode.MaxLength = 50;
                this.columnitemNumber.MaxLength = 50;
                this.columnitemId.AllowDBNull = false;
                this.columnassignedTo.AllowDBNull = false;
                this.columnassignedTo.MaxLength = 50;
                this.columnassignedToId.AllowDBNull = false;
                this.columnownerId.AllowDBNull = false;
                this.columnowner.AllowDBNull = false;
                this.columnowner.MaxLength = 50;
                this.columnmasterId.AllowDBNull = false;
                this.columnmasterCategoryId.AllowDBNull = false;
                this.columndescription.AllowDBNull = false;
                this.columndescription.MaxLength = 100;
                this.columnmanufacturer.MaxLength = 50;
                this.columnorganizationId.AllowDBNull = false;
                this.columnorganizationId.MaxLength = 5;
                this.columndescriptionId.AllowDBNull = false;
                this.columnmasterNumber.AllowDBNull = false;
                this.columnmasterNumber.MaxLength = 50;
                this.columnmeterLevel.MaxLength = 50;
                this.columnpersonalIssue.AllowDBNull = false;
                this.columnupc.MaxLength = 50;
                this.columnenclosure.AllowDBNull = false;
                this.columnitemStatus.MaxLength = 50;
                this.columnstatusCodeNumber.MaxLength = 50;
                this.columnmanagerId.AllowDBNull = false;
                this.columnmanager.AllowDBNull = false;
                this.columnmanager.MaxLength = 50;
                this.columndeleted.AllowDBNull = false;
                this.columnassignmentIsStockpoint.AllowDBNull = false;
                this.columnsupervisor.MaxLength = 50;
                this.columnlastTransferDeliveredBy.MaxLength = 50;
                this.columnlastTransferNumber.MaxLength = 10;
                this.columndepartment.MaxLength = 50;
                this.columnuom.MaxLength = 50;
                this.columnserialNumber.MaxLength = 50;
                this.columnresponsibleParty.MaxLength = 50;
                this.columnresponsiblePartyId.AllowDBNull = true;
                this.columnlastScannedOn.AllowDBNull = true;
                this.columnageDays.AllowDBNull = true;
                this.columnhasBleTag.AllowDBNull = true;
                this.columnisBleTagActive.AllowDBNull = true;
                this.columnBin.AllowDBNull = true;
                this.columnBin.MaxLength = 50;
                this.columnlastScanArea.AllowDBNull = true;
                this.columnlastScanLocation.AllowDBNull = true;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ToolBrowserViewRow NewToolBrowserViewRow() {
                return ((ToolBrowserViewRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ToolBrowserViewRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(ToolBrowserViewRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.ToolBrowserViewRowChanged != null)) {
                    this.ToolBrowserViewRowChanged(this, new ToolBrowserViewRowChangeEvent(((ToolBrowserViewRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.ToolBrowserViewRowChanging != null)) {
                    this.ToolBrowserViewRowChanging(this, new ToolBrowserViewRowChangeEvent(((ToolBrowserViewRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.ToolBrowserViewRowDeleted != null)) {
                    this.ToolBrowserViewRowDeleted(this, new ToolBrowserViewRowChangeEvent(((ToolBrowserViewRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.ToolBrowserViewRowDeleting != null)) {
                    this.ToolBrowserViewRowDeleting(this, new ToolBrowserViewRowChangeEvent(((ToolBrowserViewRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveToolBrowserViewRow(ToolBrowserViewRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                dsToolBrowserFill ds = new dsToolBrowserFill();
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
                attribute2.FixedValue = "ToolBrowserViewDataTable";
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
        public class ToolBrowserViewRow : global::System.Data.DataRow {
            
            private ToolBrowserViewDataTable tableToolBrowserView;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ToolBrowserViewRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableToolBrowserView = ((ToolBrowserViewDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string category {
                get {
                    return ((string)(this[this.tableToolBrowserView.categoryColumn]));
                }
                set {
                    this[this.tableToolBrowserView.categoryColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string model {
                get {
                    try {
                        return ((string)(this[this.tableToolBrowserView.modelColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'model\' in table \'ToolBrowserView\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableToolBrowserView.modelColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string itemType {
                get {
                    return ((string)(this[this.tableToolBrowserView.itemTypeColumn]));
                }
                set {
                    this[this.tableToolBrowserView.itemTypeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte itemTypeId {
                get {
                    try {
                        return ((byte)(this[this.tableToolBrowserView.itemTypeIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'itemTypeId\' in table \'ToolBrowserView\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableToolBrowserView.itemTypeIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string barCode {
                get {
                    try {
                        return ((string)(this[this.tableToolBrowserView.barCodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'barCode\' in table \'ToolBrowserView\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableToolBrowserView.barCodeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string itemNumber {
                get {
                    try {
                        return ((string)(this[this.tableToolBrowserView.itemNumberColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'itemNumber\' in table \'ToolBrowserView\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableToolBrowserView.itemNumberColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Guid itemId {
                get {
                    return ((global::System.Guid)(this[this.tableToolBrowserView.itemIdColumn]));
                }
                set {
                    this[this.tableToolBrowserView.itemIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Guid itemStatusId {
                get {
                    try {
                        return ((global::System.Guid)(this[this.tableToolBrowserView.itemStatusIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'itemStatusId\' in table \'ToolBrowserView\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableToolBrowserView.itemStatusIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime returnDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableToolBrowserView.returnDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'returnDate\' in table \'ToolBrowserView\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableToolBrowserView.returnDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string assignedTo {
                get {
                    return ((string)(this[this.tableToolBrowserView.assignedToColumn]));
                }
                set {
                    this[this.tableToolBrowserView.assignedToColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Guid assignedToId {
                get {
                    return ((global::System.Guid)(this[this.tableToolBrowserView.assignedToIdColumn]));
                }
                set {
                    this[this.tableToolBrowserView.assignedToIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Guid ownerId {
                get {
                    return ((global::System.Guid)(this[this.tableToolBrowserView.ownerIdColumn]));
                }
                set {
                    this[this.tableToolBrowserView.ownerIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string owner {
                get {
                    return ((string)(this[this.tableToolBrowserView.ownerColumn]));
                }
                set {
                    this[this.tableToolBrowserView.ownerColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Guid kitId {
                get {
                    try {
                        return ((global::System.Guid)(this[this.tableToolBrowserView.kitIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'kitId\' in table \'ToolBrowserView\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableToolBrowserView.kitIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string kitNumber {
                get {
                    return ((string)(this[this.tableToolBrowserView.kitNumberColumn]));
                }
                set {
                    this[this.tableToolBrowserView.kitNumberColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Guid masterId {
                get {
                    return ((global::System.Guid)(this[this.tableToolBrowserView.masterIdColumn]));
                }
                set {
                    this[this.tableToolBrowserView.masterIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Guid masterCategoryId {
                get {
                    return ((global::System.Guid)(this[this.tableToolBrowserView.masterCategoryIdColumn]));
                }
                set {
                    this[this.tableToolBrowserView.masterCategoryIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string description {
                get {
                    return ((string)(this[this.tableToolBrowserView.descriptionColumn]));
                }
                set {
                    this[this.tableToolBrowserView.descriptionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int kitDescription {
                get {
                    try {
                        return ((int)(this[this.tableToolBrowserView.kitDescriptionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'kitDescription\' in table \'ToolBrowserView\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableToolBrowserView.kitDescriptionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string manufacturer {
                get {
                    try {
                        return ((string)(this[this.tableToolBrowserView.manufacturerColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'manufacturer\' in table \'ToolBrowserView\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableToolBrowserView.manufacturerColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Guid manufacturerId {
                get {
                    try {
                        return ((global::System.Guid)(this[this.tableToolBrowserView.manufacturerIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'manufacturerId\' in table \'ToolBrowserView\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableToolBrowserView.manufacturerIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string organizationId {
                get {
                    return ((string)(this[this.tableToolBrowserView.organizationIdColumn]));
                }
                set {
                    this[this.tableToolBrowserView.organizationIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Guid descriptionId {
                get {
                    return ((global::System.Guid)(this[this.tableToolBrowserView.descriptionIdColumn]));
                }
                set {
                    this[this.tableToolBrowserView.descriptionIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string masterNumber {
                get {
                    return ((string)(this[this.tableToolBrowserView.masterNumberColumn]));
                }
                set {
                    this[this.tableToolBrowserView.masterNumberColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Guid stockpointId {
                get {
                    try {
                        return ((global::System.Guid)(this[this.tableToolBrowserView.stockpointIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'stockpointId\' in table \'ToolBrowserView\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableToolBrowserView.stockpointIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string meterLevel {
                get {
                    try {
                        return ((string)(this[this.tableToolBrowserView.meterLevelColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'meterLevel\' in table \'ToolBrowserView\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableToolBrowserView.meterLevelColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Guid meterUomId {
                get {
                    try {
                        return ((global::System.Guid)(this[this.tableToolBrowserView.meterUomIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'meterUomId\' in table \'ToolBrowserView\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableToolBrowserView.meterUomIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool personalIssue {
                get {
                    return ((bool)(this[this.tableToolBrowserView.personalIssueColumn]));
                }
                set {
                    this[this.tableToolBrowserView.personalIssueColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string upc {
                get {
                    try {
                        return ((string)(this[this.tableToolBrowserView.upcColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'upc\' in table \'ToolBrowserView\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableToolBrowserView.upcColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool enclosure {
                get {
                    return ((bool)(this[this.tableToolBrowserView.enclosureColumn]));
                }
                set {
                    this[this.tableToolBrowserView.enclosureColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string itemStatus {
                get {
                    try {
                        return ((string)(this[this.tableToolBrowserView.itemStatusColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'itemStatus\' in table \'ToolBrowserView\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableToolBrowserView.itemStatusColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string statusCodeNumber {
                get {
                    try {
                        return ((string)(this[this.tableToolBrowserView.statusCodeNumberColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'statusCodeNumber\' in table \'ToolBrowserView\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableToolBrowserView.statusCodeNumberColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Guid managerId {
                get {
                    return ((global::System.Guid)(this[this.tableToolBrowserView.managerIdColumn]));
                }
                set {
                    this[this.tableToolBrowserView.managerIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string manager {
                get {
                    return ((string)(this[this.tableToolBrowserView.managerColumn]));
                }
                set {
                    this[this.tableToolBrowserView.managerColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool deleted {
                get {
                    return ((bool)(this[this.tableToolBrowserView.deletedColumn]));
                }
                set {
                    this[this.tableToolBrowserView.deletedColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int quantity {
                get {
                    try {
                        return ((int)(this[this.tableToolBrowserView.quantityColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'quantity\' in table \'ToolBrowserView\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableToolBrowserView.quantityColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool assignmentIsStockpoint {
                get {
                    return ((bool)(this[this.tableToolBrowserView.assignmentIsStockpointColumn]));
                }
                set {
                    this[this.tableToolBrowserView.assignmentIsStockpointColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string supervisor {
                get {
                    try {
                        return ((string)(this[this.tableToolBrowserView.supervisorColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'supervisor\' in table \'ToolBrowserView\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableToolBrowserView.supervisorColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string lastTransferDeliveredBy {
                get {
                    try {
                        return ((string)(this[this.tableToolBrowserView.lastTransferDeliveredByColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lastTransferDeliveredBy\' in table \'ToolBrowserView\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableToolBrowserView.lastTransferDeliveredByColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime lastTransferDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableToolBrowserView.lastTransferDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lastTransferDate\' in table \'ToolBrowserView\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableToolBrowserView.lastTransferDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string lastTransferNumber {
                get {
                    try {
                        return ((string)(this[this.tableToolBrowserView.lastTransferNumberColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lastTransferNumber\' in table \'ToolBrowserView\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableToolBrowserView.lastTransferNumberColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string department {
                get {
                    try {
                        return ((string)(this[this.tableToolBrowserView.departmentColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'department\' in table \'ToolBrowserView\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableToolBrowserView.departmentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string uom {
                get {
                    try {
                        return ((string)(this[this.tableToolBrowserView.uomColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'uom\' in table \'ToolBrowserView\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableToolBrowserView.uomColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Guid lostFoundId {
                get {
                    try {
                        return ((global::System.Guid)(this[this.tableToolBrowserView.lostFoundIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lostFoundId\' in table \'ToolBrowserView\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableToolBrowserView.lostFoundIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Guid lostAtId {
                get {
                    try {
                        return ((global::System.Guid)(this[this.tableToolBrowserView.lostAtIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lostAtId\' in table \'ToolBrowserView\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableToolBrowserView.lostAtIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string assetId {
                get {
                    try {
                        return ((string)(this[this.tableToolBrowserView.assetIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'assetId\' in table \'ToolBrowserView\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableToolBrowserView.assetIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string serialNumber {
                get {
                    try {
                        return ((string)(this[this.tableToolBrowserView.serialNumberColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'serialNumber\' in table \'ToolBrowserView\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableToolBrowserView.serialNumberColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Guid lastTransferLineId {
                get {
                    try {
                        return ((global::System.Guid)(this[this.tableToolBrowserView.lastTransferLineIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lastTransferLineId\' in table \'ToolBrowserView\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableToolBrowserView.lastTransferLineIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime lastCountDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableToolBrowserView.lastCountDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lastCountDate\' in table \'ToolBrowserView\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableToolBrowserView.lastCountDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Guid lastCountAdjustmentId {
                get
                {
                    try
                    {
                        return ((global::System.Guid)(this[this.tableToolBrowserView.lastCountAdjustmentIdColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'lastCountAdjustmentId\' in table \'ToolBrowserView\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableToolBrowserView.lastCountAdjustmentIdColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string className {
                get {
                    try {
                        return ((string)(this[this.tableToolBrowserView.classNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'className\' in table \'ToolBrowserView\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableToolBrowserView.classNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string responsibleParty {
                get {
                    try {
                        return ((string)(this[this.tableToolBrowserView.responsiblePartyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'responsibleParty\' in table \'ToolBrowserView\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableToolBrowserView.responsiblePartyColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Guid responsiblePartyId {
                get {
                    return ((global::System.Guid)(this[this.tableToolBrowserView.responsiblePartyIdColumn]));
                }
                set {
                    this[this.tableToolBrowserView.responsiblePartyIdColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Nullable<System.DateTimeOffset> lastScannedOn  
            {
                get
                {
                    if (this.IsNull(this.tableToolBrowserView.lastScannedOnColumn))
                    {
                        return null;
                    }
                    return ((global::System.Nullable<global::System.DateTimeOffset>)this[this.tableToolBrowserView.lastScannedOnColumn]);
                }
                set {
                    this[this.tableToolBrowserView.lastScannedOnColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ageDays {
                get
                {
                    return ((int)this[this.tableToolBrowserView.ageDaysColumn]);
                }
                set {
                    this[this.tableToolBrowserView.ageDaysColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool hasBleTag {
                get
                {
                    return ((bool)this[this.tableToolBrowserView.hasBleTagColumn]);
                }
                set {
                    this[this.tableToolBrowserView.hasBleTagColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool isBleTagActive {
                get
                {
                    return ((bool)this[this.tableToolBrowserView.isBleTagActiveColumn]);
                }
                set {
                    this[this.tableToolBrowserView.isBleTagActiveColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string binId {
                get {
                    try {
                        return ((string)(this[this.tableToolBrowserView.binColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'binId\' in table \'ToolBrowserView\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableToolBrowserView.binColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string lastScanArea {
                get {
                    try {
                        return ((string)(this[this.tableToolBrowserView.lastScanAreaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lastScanArea\' in table \'ToolBrowserView\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableToolBrowserView.lastScanAreaColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string lastScanLocation {
                get {
                    try {
                        return ((string)(this[this.tableToolBrowserView.lastScanLocationColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lastScanLocation\' in table \'ToolBrowserView\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableToolBrowserView.lastScanLocationColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsmodelNull() {
                return this.IsNull(this.tableToolBrowserView.modelColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetmodelNull() {
                this[this.tableToolBrowserView.modelColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsitemTypeIdNull() {
                return this.IsNull(this.tableToolBrowserView.itemTypeIdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetitemTypeIdNull() {
                this[this.tableToolBrowserView.itemTypeIdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsbarCodeNull() {
                return this.IsNull(this.tableToolBrowserView.barCodeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetbarCodeNull() {
                this[this.tableToolBrowserView.barCodeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsitemNumberNull() {
                return this.IsNull(this.tableToolBrowserView.itemNumberColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetitemNumberNull() {
                this[this.tableToolBrowserView.itemNumberColumn] = global::System.Convert.DBNull;
            }

            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsitemStatusIdNull() {
                return this.IsNull(this.tableToolBrowserView.itemStatusIdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetitemStatusIdNull() {
                this[this.tableToolBrowserView.itemStatusIdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsreturnDateNull() {
                return this.IsNull(this.tableToolBrowserView.returnDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetreturnDateNull() {
                this[this.tableToolBrowserView.returnDateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IskitIdNull() {
                return this.IsNull(this.tableToolBrowserView.kitIdColumn);
            }


            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IskitNumberNull() {
                return this.IsNull(this.tableToolBrowserView.kitNumberColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetkitIdNull() {
                this[this.tableToolBrowserView.kitIdColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetkitNumberNull() {
                this[this.tableToolBrowserView.kitNumberColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IskitDescriptionNull() {
                return this.IsNull(this.tableToolBrowserView.kitDescriptionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetkitDescriptionNull() {
                this[this.tableToolBrowserView.kitDescriptionColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsmanufacturerNull() {
                return this.IsNull(this.tableToolBrowserView.manufacturerColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetmanufacturerNull() {
                this[this.tableToolBrowserView.manufacturerColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsmanufacturerIdNull() {
                return this.IsNull(this.tableToolBrowserView.manufacturerIdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetmanufacturerIdNull() {
                this[this.tableToolBrowserView.manufacturerIdColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsstockpointIdNull() {
                return this.IsNull(this.tableToolBrowserView.stockpointIdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetstockpointIdNull() {
                this[this.tableToolBrowserView.stockpointIdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsmeterLevelNull() {
                return this.IsNull(this.tableToolBrowserView.meterLevelColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetmeterLevelNull() {
                this[this.tableToolBrowserView.meterLevelColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsmeterUomIdNull() {
                return this.IsNull(this.tableToolBrowserView.meterUomIdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetmeterUomIdNull() {
                this[this.tableToolBrowserView.meterUomIdColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsupcNull() {
                return this.IsNull(this.tableToolBrowserView.upcColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetupcNull() {
                this[this.tableToolBrowserView.upcColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsitemStatusNull() {
                return this.IsNull(this.tableToolBrowserView.itemStatusColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetitemStatusNull() {
                this[this.tableToolBrowserView.itemStatusColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsstatusCodeNumberNull() {
                return this.IsNull(this.tableToolBrowserView.statusCodeNumberColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetstatusCodeNumberNull() {
                this[this.tableToolBrowserView.statusCodeNumberColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsquantityNull() {
                return this.IsNull(this.tableToolBrowserView.quantityColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetquantityNull() {
                this[this.tableToolBrowserView.quantityColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IssupervisorNull() {
                return this.IsNull(this.tableToolBrowserView.supervisorColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetsupervisorNull() {
                this[this.tableToolBrowserView.supervisorColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IslastTransferDeliveredByNull() {
                return this.IsNull(this.tableToolBrowserView.lastTransferDeliveredByColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetlastTransferDeliveredByNull() {
                this[this.tableToolBrowserView.lastTransferDeliveredByColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IslastTransferDateNull() {
                return this.IsNull(this.tableToolBrowserView.lastTransferDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetlastTransferDateNull() {
                this[this.tableToolBrowserView.lastTransferDateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IslastTransferNumberNull() {
                return this.IsNull(this.tableToolBrowserView.lastTransferNumberColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetlastTransferNumberNull() {
                this[this.tableToolBrowserView.lastTransferNumberColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdepartmentNull() {
                return this.IsNull(this.tableToolBrowserView.departmentColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdepartmentNull() {
                this[this.tableToolBrowserView.departmentColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsclassNameNull() {
                return this.IsNull(this.tableToolBrowserView.classNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetclassNameNull() {
                this[this.tableToolBrowserView.classNameColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsuomNull() {
                return this.IsNull(this.tableToolBrowserView.uomColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetuomNull() {
                this[this.tableToolBrowserView.uomColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IslostFoundIdNull() {
                return this.IsNull(this.tableToolBrowserView.lostFoundIdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetlostFoundIdNull() {
                this[this.tableToolBrowserView.lostFoundIdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IslostAtIdNull() {
                return this.IsNull(this.tableToolBrowserView.lostAtIdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetlostAtIdNull() {
                this[this.tableToolBrowserView.lostAtIdColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsassetIdNull() {
                return this.IsNull(this.tableToolBrowserView.assetIdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetassetIdNull() {
                this[this.tableToolBrowserView.assetIdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsserialNumberNull() {
                return this.IsNull(this.tableToolBrowserView.serialNumberColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetserialNumberNull() {
                this[this.tableToolBrowserView.serialNumberColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IslastTransferLineIdNull() {
                return this.IsNull(this.tableToolBrowserView.lastTransferLineIdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetlastTransferLineIdNull() {
                this[this.tableToolBrowserView.lastTransferLineIdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IslastCountDateNull() {
                return this.IsNull(this.tableToolBrowserView.lastCountDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetlastCountDateNull() {
                this[this.tableToolBrowserView.lastCountDateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IslastCountAdjustmentIdNull() {
                return this.IsNull(this.tableToolBrowserView.lastCountAdjustmentIdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetlastCountAdjustmentIdNull() {
                this[this.tableToolBrowserView.lastCountAdjustmentIdColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool responsiblePartyNull() {
                return this.IsNull(this.tableToolBrowserView.responsiblePartyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetresponsiblePartyNull() {
                this[this.tableToolBrowserView.responsiblePartyColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool responsiblePartyIdNull() {
                return this.IsNull(this.tableToolBrowserView.responsiblePartyIdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetresponsiblePartyIdNull() {
                this[this.tableToolBrowserView.responsiblePartyIdColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetlastScannedOnNull() {
                this[this.tableToolBrowserView.lastScannedOnColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsageDaysNull() {
                return this.IsNull(this.tableToolBrowserView.ageDaysColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetageDaysNull() {
                this[this.tableToolBrowserView.ageDaysColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool hasBleTagNull() {
                return this.IsNull(this.tableToolBrowserView.hasBleTagColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SethasBleTagNull() {
                this[this.tableToolBrowserView.hasBleTagColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool isBleTagActiveNull() {
                return this.IsNull(this.tableToolBrowserView.isBleTagActiveColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetisBleTagActiveNull() {
                this[this.tableToolBrowserView.isBleTagActiveColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsbinIdNull() {
                return this.IsNull(this.tableToolBrowserView.binColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetbinIdNull() {
                this[this.tableToolBrowserView.binColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool islastScanLocationNull() {
                return this.IsNull(this.tableToolBrowserView.lastScanLocationColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetlastScanLocationNull() {
                this[this.tableToolBrowserView.lastScanLocationColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool islastScanAreaNull() {
                return this.IsNull(this.tableToolBrowserView.lastScanAreaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetlastScanAreaNull() {
                this[this.tableToolBrowserView.lastScanAreaColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class ToolBrowserViewRowChangeEvent : global::System.EventArgs {
            
            private ToolBrowserViewRow eventRow;

            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ToolBrowserViewRowChangeEvent(ToolBrowserViewRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ToolBrowserViewRow Row {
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

        public delegate void ToolBrowserViewRowChangeEventHandler(object sender, ToolBrowserViewRowChangeEvent e);
    }
}
