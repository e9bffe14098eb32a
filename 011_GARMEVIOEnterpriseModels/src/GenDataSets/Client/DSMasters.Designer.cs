#pragma warning disable 1591

namespace GARMEVIO.Enterprise.Models.GenDataSets.Client {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("dsMasters")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    public class dsMasters : global::System.Data.DataSet {
        
        private MastersDataTable tableMasters;

        private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public dsMasters() {
            this.BeginInit();
            this.InitClass();
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler1;
            base.Relations.CollectionChanged += schemaChangedHandler1;
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected dsMasters(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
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
                if ((ds.Tables["Masters"] != null)) {
                    base.Tables.Add(new MastersDataTable(ds.Tables["Masters"]));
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
        public MastersDataTable Masters {
            get {
                return this.tableMasters;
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
            dsMasters cln = ((dsMasters)(base.Clone()));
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
                if ((ds.Tables["Masters"] != null)) {
                    base.Tables.Add(new MastersDataTable(ds.Tables["Masters"]));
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
            this.tableMasters = ((MastersDataTable)(base.Tables["Masters"]));
            if ((initTable == true)) {
                if ((this.tableMasters != null)) {
                    this.tableMasters.InitVars();
                }
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "dsMasters";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/dsMasters.xsd";
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableMasters = new MastersDataTable();
            base.Tables.Add(this.tableMasters);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeMasters() {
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
            dsMasters ds = new dsMasters();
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
        
        public delegate void MastersRowChangeEventHandler(object sender, MastersRowChangeEvent e);
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public class MastersDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnDataSourceId;
            private global::System.Data.DataColumn columncategoryId;
            private global::System.Data.DataColumn columncost;
            private global::System.Data.DataColumn columncostDate;
            private global::System.Data.DataColumn columncreatedBy;
            private global::System.Data.DataColumn columncreatedById;
            private global::System.Data.DataColumn columncreatedOn;
            private global::System.Data.DataColumn columndefaultCertificationId;
            private global::System.Data.DataColumn columndefaultClassId;
            private global::System.Data.DataColumn columndeleted;
            private global::System.Data.DataColumn columndescriptionId;
            private global::System.Data.DataColumn columninactive;
            private global::System.Data.DataColumn columnisDoNotBill;
            private global::System.Data.DataColumn columnitemType;
            private global::System.Data.DataColumn columnitemTypeId;
            private global::System.Data.DataColumn columnmanufacturerDescription;
            private global::System.Data.DataColumn columnmanufacturerId;
            private global::System.Data.DataColumn columnmanufacturerPartNumber;
            private global::System.Data.DataColumn columnmasterId;
            private global::System.Data.DataColumn columnmasterNumber;
            private global::System.Data.DataColumn columnmodel;
            private global::System.Data.DataColumn columnmodelYear;
            private global::System.Data.DataColumn columnmodifiedBy;
            private global::System.Data.DataColumn columnmodifiedById;
            private global::System.Data.DataColumn columnmodifiedOn;
            private global::System.Data.DataColumn columnmsrp;
            private global::System.Data.DataColumn columnmsrpDate;
            private global::System.Data.DataColumn columnorganizationId;
            private global::System.Data.DataColumn columnreplacementCost;
            private global::System.Data.DataColumn columnspecifications;
            private global::System.Data.DataColumn columnuomId;
            private global::System.Data.DataColumn columnupc;
            private global::System.Data.DataColumn columnvendorId;
            private global::System.Data.DataColumn columnImageUrl;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public MastersDataTable() {
                this.TableName = "Masters";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal MastersDataTable(global::System.Data.DataTable table) {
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
            protected MastersDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn masterIdColumn {
                get {
                    return this.columnmasterId;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn masterNumberColumn {
                get {
                    return this.columnmasterNumber;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn organizationIdColumn {
                get {
                    return this.columnorganizationId;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn itemTypeColumn {
                get {
                    return this.columnitemType;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn descriptionIdColumn {
                get {
                    return this.columndescriptionId;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn categoryIdColumn {
                get {
                    return this.columncategoryId;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn manufacturerIdColumn {
                get {
                    return this.columnmanufacturerId;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn manufacturerDescriptionColumn {
                get {
                    return this.columnmanufacturerDescription;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn manufacturerPartNumberColumn {
                get {
                    return this.columnmanufacturerPartNumber;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn modelColumn {
                get {
                    return this.columnmodel;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn upcColumn {
                get {
                    return this.columnupc;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn specificationsColumn {
                get {
                    return this.columnspecifications;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn costColumn {
                get {
                    return this.columncost;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn costDateColumn {
                get {
                    return this.columncostDate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn msrpColumn {
                get {
                    return this.columnmsrp;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn msrpDateColumn {
                get {
                    return this.columnmsrpDate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn defaultClassIdColumn {
                get {
                    return this.columndefaultClassId;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn defaultCertificationIdColumn {
                get {
                    return this.columndefaultCertificationId;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn uomIdColumn {
                get {
                    return this.columnuomId;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn createdByIdColumn {
                get {
                    return this.columncreatedById;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn createdByColumn {
                get {
                    return this.columncreatedBy;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn createdOnColumn {
                get {
                    return this.columncreatedOn;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn modifiedByIdColumn {
                get {
                    return this.columnmodifiedById;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn modifiedByColumn {
                get {
                    return this.columnmodifiedBy;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn modifiedOnColumn {
                get {
                    return this.columnmodifiedOn;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DataSourceIdColumn {
                get {
                    return this.columnDataSourceId;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn vendorIdColumn {
                get {
                    return this.columnvendorId;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn deletedColumn {
                get {
                    return this.columndeleted;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn inactiveColumn {
                get {
                    return this.columninactive;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn isDoNotBillColumn {
                get {
                    return this.columnisDoNotBill;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn replacementCostColumn {
                get {
                    return this.columnreplacementCost;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn modelYearColumn {
                get {
                    return this.columnmodelYear;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn itemTypeIdColumn {
                get {
                    return this.columnitemTypeId;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn imageUrlColumn {
                get {
                    return this.columnImageUrl;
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
            public MastersRow this[int index] {
                get {
                    return ((MastersRow)(this.Rows[index]));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            public event MastersRowChangeEventHandler MastersRowChanging;
            
            public event MastersRowChangeEventHandler MastersRowChanged;
            
            public event MastersRowChangeEventHandler MastersRowDeleting;
            
            public event MastersRowChangeEventHandler MastersRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddMastersRow(MastersRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public MastersRow AddMastersRow(System.Guid masterId, string masterNumber, string organizationId, string itemType, System.Guid descriptionId, System.Guid categoryId, System.Guid manufacturerId, string manufacturerDescription, string manufacturerPartNumber, string model, string upc, string specifications, decimal cost, System.DateTime costDate, decimal msrp, System.DateTime msrpDate, System.Guid defaultClassId, System.Guid defaultCertificationId, System.Guid uomId, System.Guid createdById, string createdBy, System.DateTime createdOn, System.Guid modifiedById, string modifiedBy, System.DateTime modifiedOn, System.Guid DataSourceId, System.Guid vendorId, bool deleted, bool inactive, bool isDoNotBill, decimal replacementCost, string modelYear, byte itemTypeId, System.Uri imageUrl) {
                MastersRow rowMastersRow = ((MastersRow)(this.NewRow()));
                int parsedModelYear;
                object[] columnValuesArray = new object[] {
                        masterId,
                        masterNumber,
                        organizationId,
                        itemType,
                        descriptionId,
                        categoryId,
                        manufacturerId,
                        manufacturerDescription,
                        manufacturerPartNumber,
                        model,
                        upc,
                        specifications,
                        cost,
                        costDate,
                        msrp,
                        msrpDate,
                        defaultClassId,
                        defaultCertificationId,
                        uomId,
                        createdById,
                        createdBy,
                        createdOn,
                        modifiedById,
                        modifiedBy,
                        modifiedOn,
                        DataSourceId,
                        vendorId,
                        deleted,
                        inactive,
                        isDoNotBill,
                        replacementCost,
                        (int.TryParse(modelYear, out parsedModelYear) ? ((object)(parsedModelYear)) : global::System.Convert.DBNull),
                        itemTypeId,
                        imageUrl};
                rowMastersRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowMastersRow);
                return rowMastersRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public MastersRow FindBymasterId(System.Guid masterId) {
                return ((MastersRow)(this.Rows.Find(new object[] {
                            masterId})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                MastersDataTable cln = ((MastersDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new MastersDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnmasterId = base.Columns["masterId"];
                this.columnmasterNumber = base.Columns["masterNumber"];
                this.columnorganizationId = base.Columns["organizationId"];
                this.columnitemType = base.Columns["itemType"];
                this.columndescriptionId = base.Columns["descriptionId"];
                this.columncategoryId = base.Columns["categoryId"];
                this.columnmanufacturerId = base.Columns["manufacturerId"];
                this.columnmanufacturerDescription = base.Columns["manufacturerDescription"];
                this.columnmanufacturerPartNumber = base.Columns["manufacturerPartNumber"];
                this.columnmodel = base.Columns["model"];
                this.columnupc = base.Columns["upc"];
                this.columnspecifications = base.Columns["specifications"];
                this.columncost = base.Columns["cost"];
                this.columncostDate = base.Columns["costDate"];
                this.columnmsrp = base.Columns["msrp"];
                this.columnmsrpDate = base.Columns["msrpDate"];
                this.columndefaultClassId = base.Columns["defaultClassId"];
                this.columndefaultCertificationId = base.Columns["defaultCertificationId"];
                this.columnuomId = base.Columns["uomId"];
                this.columncreatedById = base.Columns["createdById"];
                this.columncreatedBy = base.Columns["createdBy"];
                this.columncreatedOn = base.Columns["createdOn"];
                this.columnmodifiedById = base.Columns["modifiedById"];
                this.columnmodifiedBy = base.Columns["modifiedBy"];
                this.columnmodifiedOn = base.Columns["modifiedOn"];
                this.columnDataSourceId = base.Columns["DataSourceId"];
                this.columnvendorId = base.Columns["vendorId"];
                this.columndeleted = base.Columns["deleted"];
                this.columninactive = base.Columns["inactive"];
                this.columnisDoNotBill = base.Columns["isDoNotBill"];
                this.columnreplacementCost = base.Columns["replacementCost"];
                this.columnmodelYear = base.Columns["modelYear"];
                this.columnitemTypeId = base.Columns["itemTypeId"];
                this.columnImageUrl = base.Columns["imageUrl"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnmasterId = new global::System.Data.DataColumn("masterId", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmasterId);
                this.columnmasterNumber = new global::System.Data.DataColumn("masterNumber", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmasterNumber);
                this.columnorganizationId = new global::System.Data.DataColumn("organizationId", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnorganizationId);
                this.columnitemType = new global::System.Data.DataColumn("itemType", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnitemType);
                this.columndescriptionId = new global::System.Data.DataColumn("descriptionId", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndescriptionId);
                this.columncategoryId = new global::System.Data.DataColumn("categoryId", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncategoryId);
                this.columnmanufacturerId = new global::System.Data.DataColumn("manufacturerId", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmanufacturerId);
                this.columnmanufacturerDescription = new global::System.Data.DataColumn("manufacturerDescription", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmanufacturerDescription);
                this.columnmanufacturerPartNumber = new global::System.Data.DataColumn("manufacturerPartNumber", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmanufacturerPartNumber);
                this.columnmodel = new global::System.Data.DataColumn("model", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmodel);
                this.columnupc = new global::System.Data.DataColumn("upc", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnupc);
                this.columnspecifications = new global::System.Data.DataColumn("specifications", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnspecifications);
                this.columncost = new global::System.Data.DataColumn("cost", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncost);
                this.columncostDate = new global::System.Data.DataColumn("costDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncostDate);
                this.columnmsrp = new global::System.Data.DataColumn("msrp", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmsrp);
                this.columnmsrpDate = new global::System.Data.DataColumn("msrpDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmsrpDate);
                this.columndefaultClassId = new global::System.Data.DataColumn("defaultClassId", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndefaultClassId);
                this.columndefaultCertificationId = new global::System.Data.DataColumn("defaultCertificationId", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndefaultCertificationId);
                this.columnuomId = new global::System.Data.DataColumn("uomId", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnuomId);
                this.columncreatedById = new global::System.Data.DataColumn("createdById", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncreatedById);
                this.columncreatedBy = new global::System.Data.DataColumn("createdBy", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncreatedBy);
                this.columncreatedOn = new global::System.Data.DataColumn("createdOn", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncreatedOn);
                this.columnmodifiedById = new global::System.Data.DataColumn("modifiedById", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmodifiedById);
                this.columnmodifiedBy = new global::System.Data.DataColumn("modifiedBy", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmodifiedBy);
                this.columnmodifiedOn = new global::System.Data.DataColumn("modifiedOn", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmodifiedOn);
                this.columnDataSourceId = new global::System.Data.DataColumn("DataSourceId", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDataSourceId);
                this.columnvendorId = new global::System.Data.DataColumn("vendorId", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnvendorId);
                this.columndeleted = new global::System.Data.DataColumn("deleted", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndeleted);
                this.columninactive = new global::System.Data.DataColumn("inactive", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columninactive);
                this.columnisDoNotBill = new global::System.Data.DataColumn("isDoNotBill", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnisDoNotBill);
                this.columnreplacementCost = new global::System.Data.DataColumn("replacementCost", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnreplacementCost);
                this.columnmodelYear = new global::System.Data.DataColumn("modelYear", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmodelYear);
                this.columnitemTypeId = new global::System.Data.DataColumn("itemTypeId", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnitemTypeId);
                this.columnImageUrl = new global::System.Data.DataColumn("imageUrl", typeof(global::System.Uri), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnImageUrl);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnmasterId}, true));
                this.columnmasterId.AllowDBNull = false;
                this.columnmasterId.ReadOnly = true;
                this.columnmasterId.Unique = true;
                this.columnmasterNumber.AllowDBNull = false;
                this.columnmasterNumber.MaxLength = 50;
                this.columnorganizationId.MaxLength = 5;
                this.columnitemType.AllowDBNull = false;
                this.columnitemType.MaxLength = 1;
                this.columndescriptionId.AllowDBNull = false;
                this.columncategoryId.AllowDBNull = false;
                this.columnmanufacturerDescription.MaxLength = 200;
                this.columnmanufacturerPartNumber.MaxLength = 50;
                this.columnmodel.MaxLength = 50;
                this.columnupc.MaxLength = 50;
                this.columnspecifications.MaxLength = 100;
                this.columncreatedById.AllowDBNull = false;
                this.columncreatedBy.AllowDBNull = false;
                this.columncreatedBy.MaxLength = 50;
                this.columncreatedOn.AllowDBNull = false;
                this.columnmodifiedById.AllowDBNull = false;
                this.columnmodifiedBy.AllowDBNull = false;
                this.columnmodifiedBy.MaxLength = 50;
                this.columnmodifiedOn.AllowDBNull = false;
                this.columndeleted.AllowDBNull = false;
                this.columndeleted.DefaultValue = false;
                this.columninactive.AllowDBNull = false;
                this.columninactive.DefaultValue = false;
                this.columnisDoNotBill.AllowDBNull = false;
                this.columnisDoNotBill.DefaultValue = false;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public MastersRow NewMastersRow() {
                return ((MastersRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new MastersRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(MastersRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.MastersRowChanged != null)) {
                    this.MastersRowChanged(this, new MastersRowChangeEvent(((MastersRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.MastersRowChanging != null)) {
                    this.MastersRowChanging(this, new MastersRowChangeEvent(((MastersRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.MastersRowDeleted != null)) {
                    this.MastersRowDeleted(this, new MastersRowChangeEvent(((MastersRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.MastersRowDeleting != null)) {
                    this.MastersRowDeleting(this, new MastersRowChangeEvent(((MastersRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveMastersRow(MastersRow row) {
                this.Rows.Remove(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                dsMasters ds = new dsMasters();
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
                attribute2.FixedValue = "MastersDataTable";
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
        public class MastersRow : global::System.Data.DataRow {
            
            private readonly MastersDataTable tableMasters;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal MastersRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableMasters = ((MastersDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Guid masterId {
                get {
                    if ((this[this.tableMasters.masterIdColumn] == global::System.DBNull.Value)) {
                        if (this.tableMasters.masterIdColumn.AllowDBNull) {
                            return global::System.Guid.Empty;
                        }
                        throw new global::System.Data.StrongTypingException("masterIdColumn is table Items is Null and DBNull is not allowed for this field.");
                    }
                    return ((global::System.Guid)(this[this.tableMasters.masterIdColumn]));
                }
                set {
                    this[this.tableMasters.masterIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string masterNumber {
                get {
                    if ((this[this.tableMasters.masterNumberColumn] == global::System.DBNull.Value)) {
                        if (this.tableMasters.masterNumberColumn.AllowDBNull) {
                            return null;
                        }
                        throw new global::System.Data.StrongTypingException("masterNumberColumn is table Items is Null and DBNull is not allowed for this field.");
                    }
                    return ((string)(this[this.tableMasters.masterNumberColumn]));
                }
                set {
                    this[this.tableMasters.masterNumberColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string organizationId {
                get {
                    if ((this[this.tableMasters.organizationIdColumn] == global::System.DBNull.Value)) {
                        if (this.tableMasters.organizationIdColumn.AllowDBNull) {
                            return null;
                        }
                        throw new global::System.Data.StrongTypingException("organizationIdColumn is table Items is Null and DBNull is not allowed for this field.");
                    }
                    return ((string)(this[this.tableMasters.organizationIdColumn]));
                }
                set {
                    this[this.tableMasters.organizationIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string itemType {
                get {
                    if ((this[this.tableMasters.itemTypeColumn] == global::System.DBNull.Value)) {
                        if (this.tableMasters.itemTypeColumn.AllowDBNull) {
                            return null;
                        }
                        throw new global::System.Data.StrongTypingException("itemTypeColumn is table Items is Null and DBNull is not allowed for this field.");
                    }
                    return ((string)(this[this.tableMasters.itemTypeColumn]));
                }
                set {
                    this[this.tableMasters.itemTypeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Guid descriptionId {
                get {
                    if ((this[this.tableMasters.descriptionIdColumn] == global::System.DBNull.Value)) {
                        if (this.tableMasters.descriptionIdColumn.AllowDBNull) {
                            return global::System.Guid.Empty;
                        }
                        throw new global::System.Data.StrongTypingException("descriptionIdColumn is table Items is Null and DBNull is not allowed for this field.");
                    }
                    return ((global::System.Guid)(this[this.tableMasters.descriptionIdColumn]));
                }
                set {
                    this[this.tableMasters.descriptionIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Guid categoryId {
                get {
                    if ((this[this.tableMasters.categoryIdColumn] == global::System.DBNull.Value)) {
                        if (this.tableMasters.categoryIdColumn.AllowDBNull) {
                            return global::System.Guid.Empty;
                        }
                        throw new global::System.Data.StrongTypingException("categoryIdColumn is table Items is Null and DBNull is not allowed for this field.");
                    }
                    return ((global::System.Guid)(this[this.tableMasters.categoryIdColumn]));
                }
                set {
                    this[this.tableMasters.categoryIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Guid manufacturerId {
                get {
                    if ((this[this.tableMasters.manufacturerIdColumn] == global::System.DBNull.Value)) {
                        if (this.tableMasters.manufacturerIdColumn.AllowDBNull) {
                            return global::System.Guid.Empty;
                        }
                        throw new global::System.Data.StrongTypingException("manufacturerIdColumn is table Items is Null and DBNull is not allowed for this field.");
                    }
                    return ((global::System.Guid)(this[this.tableMasters.manufacturerIdColumn]));
                }
                set {
                    this[this.tableMasters.manufacturerIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string manufacturerDescription {
                get {
                    if ((this[this.tableMasters.manufacturerDescriptionColumn] == global::System.DBNull.Value)) {
                        if (this.tableMasters.manufacturerDescriptionColumn.AllowDBNull) {
                            return null;
                        }
                        throw new global::System.Data.StrongTypingException("manufacturerDescriptionColumn is table Items is Null and DBNull is not allowed for this field.");
                    }
                    return ((string)(this[this.tableMasters.manufacturerDescriptionColumn]));
                }
                set {
                    this[this.tableMasters.manufacturerDescriptionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string manufacturerPartNumber {
                get {
                    if ((this[this.tableMasters.manufacturerPartNumberColumn] == global::System.DBNull.Value)) {
                        if (this.tableMasters.manufacturerPartNumberColumn.AllowDBNull) {
                            return null;
                        }
                        throw new global::System.Data.StrongTypingException("manufacturerPartNumberColumn is table Items is Null and DBNull is not allowed for this field.");
                    }
                    return ((string)(this[this.tableMasters.manufacturerPartNumberColumn]));
                }
                set {
                    this[this.tableMasters.manufacturerPartNumberColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string model {
                get {
                    if ((this[this.tableMasters.modelColumn] == global::System.DBNull.Value)) {
                        if (this.tableMasters.modelColumn.AllowDBNull) {
                            return null;
                        }
                        throw new global::System.Data.StrongTypingException("modelColumn is table Items is Null and DBNull is not allowed for this field.");
                    }
                    return ((string)(this[this.tableMasters.modelColumn]));
                }
                set {
                    this[this.tableMasters.modelColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string upc {
                get {
                    if ((this[this.tableMasters.upcColumn] == global::System.DBNull.Value)) {
                        if (this.tableMasters.upcColumn.AllowDBNull) {
                            return null;
                        }
                        throw new global::System.Data.StrongTypingException("upcColumn is table Items is Null and DBNull is not allowed for this field.");
                    }
                    return ((string)(this[this.tableMasters.upcColumn]));
                }
                set {
                    this[this.tableMasters.upcColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string specifications {
                get {
                    if ((this[this.tableMasters.specificationsColumn] == global::System.DBNull.Value)) {
                        if (this.tableMasters.specificationsColumn.AllowDBNull) {
                            return null;
                        }
                        throw new global::System.Data.StrongTypingException("specificationsColumn is table Items is Null and DBNull is not allowed for this field.");
                    }
                    return ((string)(this[this.tableMasters.specificationsColumn]));
                }
                set {
                    this[this.tableMasters.specificationsColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal cost {
                get {
                    if ((this[this.tableMasters.costColumn] == global::System.DBNull.Value)) {
                        if (this.tableMasters.costColumn.AllowDBNull) {
                            return 0.00m;
                        }
                        throw new global::System.Data.StrongTypingException("costColumn is table Items is Null and DBNull is not allowed for this field.");
                    }
                    return ((decimal)(this[this.tableMasters.costColumn]));
                }
                set {
                    this[this.tableMasters.costColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Nullable<System.DateTime> costDate {
                get {
                    if ((this[this.tableMasters.costDateColumn] == global::System.DBNull.Value)) {
                        if (this.tableMasters.costDateColumn.AllowDBNull) {
                            return null;
                        }
                        throw new global::System.Data.StrongTypingException("costDateColumn is table Items is Null and DBNull is not allowed for this field.");
                    }
                    return ((global::System.DateTime)(this[this.tableMasters.costDateColumn]));
                }
                set {
                    this[this.tableMasters.costDateColumn] = (value.HasValue ? ((object)(value.Value)) : global::System.Convert.DBNull);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal msrp {
                get {
                    if ((this[this.tableMasters.msrpColumn] == global::System.DBNull.Value)) {
                        if (this.tableMasters.msrpColumn.AllowDBNull) {
                            return 0.00m;
                        }
                        throw new global::System.Data.StrongTypingException("msrpColumn is table Items is Null and DBNull is not allowed for this field.");
                    }
                    return ((decimal)(this[this.tableMasters.msrpColumn]));
                }
                set {
                    this[this.tableMasters.msrpColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Nullable<System.DateTime> msrpDate {
                get {
                    if ((this[this.tableMasters.msrpDateColumn] == global::System.DBNull.Value)) {
                        if (this.tableMasters.msrpDateColumn.AllowDBNull) {
                            return null;
                        }
                        throw new global::System.Data.StrongTypingException("msrpDateColumn is table Items is Null and DBNull is not allowed for this field.");
                    }
                    return ((global::System.DateTime)(this[this.tableMasters.msrpDateColumn]));
                }
                set {
                    this[this.tableMasters.msrpDateColumn] = (value.HasValue ? ((object)(value.Value)) : global::System.Convert.DBNull);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Nullable<System.Guid> defaultClassId
            {
                get
                {
                    if ((this[this.tableMasters.defaultClassIdColumn] == global::System.DBNull.Value))
                    {
                        if (this.tableMasters.defaultClassIdColumn.AllowDBNull)
                        {
                            return null;
                        }
                        throw new global::System.Data.StrongTypingException("defaultClassIdColumn is table Items is Null and DBNull is not allowed for this field.");
                    }
                    return ((global::System.Guid)(this[this.tableMasters.defaultClassIdColumn]));
                }
                set
                {
                    this[this.tableMasters.defaultClassIdColumn] = (value.HasValue ? ((object)(value.Value)) : global::System.Convert.DBNull);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Guid defaultCertificationId {
                get {
                    if ((this[this.tableMasters.defaultCertificationIdColumn] == global::System.DBNull.Value)) {
                        if (this.tableMasters.defaultCertificationIdColumn.AllowDBNull) {
                            return global::System.Guid.Empty;
                        }
                        throw new global::System.Data.StrongTypingException("defaultCertificationIdColumn is table Items is Null and DBNull is not allowed for this field.");
                    }
                    return ((global::System.Guid)(this[this.tableMasters.defaultCertificationIdColumn]));
                }
                set {
                    this[this.tableMasters.defaultCertificationIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Guid uomId {
                get {
                    if ((this[this.tableMasters.uomIdColumn] == global::System.DBNull.Value)) {
                        if (this.tableMasters.uomIdColumn.AllowDBNull) {
                            return global::System.Guid.Empty;
                        }
                        throw new global::System.Data.StrongTypingException("uomIdColumn is table Items is Null and DBNull is not allowed for this field.");
                    }
                    return ((global::System.Guid)(this[this.tableMasters.uomIdColumn]));
                }
                set {
                    this[this.tableMasters.uomIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Guid createdById {
                get {
                    if ((this[this.tableMasters.createdByIdColumn] == global::System.DBNull.Value)) {
                        if (this.tableMasters.createdByIdColumn.AllowDBNull) {
                            return global::System.Guid.Empty;
                        }
                        throw new global::System.Data.StrongTypingException("createdByIdColumn is table Items is Null and DBNull is not allowed for this field.");
                    }
                    return ((global::System.Guid)(this[this.tableMasters.createdByIdColumn]));
                }
                set {
                    this[this.tableMasters.createdByIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string createdBy {
                get {
                    if ((this[this.tableMasters.createdByColumn] == global::System.DBNull.Value)) {
                        if (this.tableMasters.createdByColumn.AllowDBNull) {
                            return null;
                        }
                        throw new global::System.Data.StrongTypingException("createdByColumn is table Items is Null and DBNull is not allowed for this field.");
                    }
                    return ((string)(this[this.tableMasters.createdByColumn]));
                }
                set {
                    this[this.tableMasters.createdByColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Nullable<System.DateTime> createdOn {
                get {
                    if ((this[this.tableMasters.createdOnColumn] == global::System.DBNull.Value)) {
                        if (this.tableMasters.createdOnColumn.AllowDBNull) {
                            return null;
                        }
                        throw new global::System.Data.StrongTypingException("createdOnColumn is table Items is Null and DBNull is not allowed for this field.");
                    }
                    return ((global::System.DateTime)(this[this.tableMasters.createdOnColumn]));
                }
                set {
                    this[this.tableMasters.createdOnColumn] = (value.HasValue ? ((object)(value.Value)) : global::System.Convert.DBNull);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Guid modifiedById {
                get {
                    if ((this[this.tableMasters.modifiedByIdColumn] == global::System.DBNull.Value)) {
                        if (this.tableMasters.modifiedByIdColumn.AllowDBNull) {
                            return global::System.Guid.Empty;
                        }
                        throw new global::System.Data.StrongTypingException("modifiedByIdColumn is table Items is Null and DBNull is not allowed for this field.");
                    }
                    return ((global::System.Guid)(this[this.tableMasters.modifiedByIdColumn]));
                }
                set {
                    this[this.tableMasters.modifiedByIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string modifiedBy {
                get {
                    if ((this[this.tableMasters.modifiedByColumn] == global::System.DBNull.Value)) {
                        if (this.tableMasters.modifiedByColumn.AllowDBNull) {
                            return null;
                        }
                        throw new global::System.Data.StrongTypingException("modifiedByColumn is table Items is Null and DBNull is not allowed for this field.");
                    }
                    return ((string)(this[this.tableMasters.modifiedByColumn]));
                }
                set {
                    this[this.tableMasters.modifiedByColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Nullable<System.DateTime> modifiedOn {
                get {
                    if ((this[this.tableMasters.modifiedOnColumn] == global::System.DBNull.Value)) {
                        if (this.tableMasters.modifiedOnColumn.AllowDBNull) {
                            return null;
                        }
                        throw new global::System.Data.StrongTypingException("modifiedOnColumn is table Items is Null and DBNull is not allowed for this field.");
                    }
                    return ((global::System.DateTime)(this[this.tableMasters.modifiedOnColumn]));
                }
                set {
                    this[this.tableMasters.modifiedOnColumn] = (value.HasValue ? ((object)(value.Value)) : global::System.Convert.DBNull);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Guid DataSourceId {
                get {
                    if ((this[this.tableMasters.DataSourceIdColumn] == global::System.DBNull.Value)) {
                        if (this.tableMasters.DataSourceIdColumn.AllowDBNull) {
                            return global::System.Guid.Empty;
                        }
                        throw new global::System.Data.StrongTypingException("DataSourceIdColumn is table Items is Null and DBNull is not allowed for this field.");
                    }
                    return ((global::System.Guid)(this[this.tableMasters.DataSourceIdColumn]));
                }
                set {
                    this[this.tableMasters.DataSourceIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Guid vendorId {
                get {
                    if ((this[this.tableMasters.vendorIdColumn] == global::System.DBNull.Value)) {
                        if (this.tableMasters.vendorIdColumn.AllowDBNull) {
                            return global::System.Guid.Empty;
                        }
                        throw new global::System.Data.StrongTypingException("vendorIdColumn is table Items is Null and DBNull is not allowed for this field.");
                    }
                    return ((global::System.Guid)(this[this.tableMasters.vendorIdColumn]));
                }
                set {
                    this[this.tableMasters.vendorIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool deleted {
                get {
                    if ((this[this.tableMasters.deletedColumn] == global::System.DBNull.Value)) {
                        if (this.tableMasters.deletedColumn.AllowDBNull) {
                            return false;
                        }
                        throw new global::System.Data.StrongTypingException("deletedColumn is table Items is Null and DBNull is not allowed for this field.");
                    }
                    return ((bool)(this[this.tableMasters.deletedColumn]));
                }
                set {
                    this[this.tableMasters.deletedColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool inactive {
                get {
                    if ((this[this.tableMasters.inactiveColumn] == global::System.DBNull.Value)) {
                        if (this.tableMasters.inactiveColumn.AllowDBNull) {
                            return false;
                        }
                        throw new global::System.Data.StrongTypingException("inactiveColumn is table Items is Null and DBNull is not allowed for this field.");
                    }
                    return ((bool)(this[this.tableMasters.inactiveColumn]));
                }
                set {
                    this[this.tableMasters.inactiveColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool isDoNotBill {
                get {
                    if ((this[this.tableMasters.isDoNotBillColumn] == global::System.DBNull.Value)) {
                        if (this.tableMasters.isDoNotBillColumn.AllowDBNull) {
                            return false;
                        }
                        throw new global::System.Data.StrongTypingException("isDoNotBillColumn is table Items is Null and DBNull is not allowed for this field.");
                    }
                    return ((bool)(this[this.tableMasters.isDoNotBillColumn]));
                }
                set {
                    this[this.tableMasters.isDoNotBillColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal replacementCost {
                get {
                    if ((this[this.tableMasters.replacementCostColumn] == global::System.DBNull.Value)) {
                        if (this.tableMasters.replacementCostColumn.AllowDBNull) {
                            return 0.00m;
                        }
                        throw new global::System.Data.StrongTypingException("replacementCostColumn is table Items is Null and DBNull is not allowed for this field.");
                    }
                    return ((decimal)(this[this.tableMasters.replacementCostColumn]));
                }
                set {
                    this[this.tableMasters.replacementCostColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Nullable<int> modelYear {
                get {
                    if ((this[this.tableMasters.modelYearColumn] == global::System.DBNull.Value)) {
                        if (this.tableMasters.modelYearColumn.AllowDBNull) {
                            return null;
                        }
                        throw new global::System.Data.StrongTypingException("modelYearColumn is table Items is Null and DBNull is not allowed for this field.");
                    }
                    return ((int)(this[this.tableMasters.modelYearColumn]));
                }
                set {
                    this[this.tableMasters.modelYearColumn] = (value.HasValue ? ((object)(value.Value)) : global::System.Convert.DBNull);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte itemTypeId {
                get {
                    if ((this[this.tableMasters.itemTypeIdColumn] == global::System.DBNull.Value)) {
                        if (this.tableMasters.itemTypeIdColumn.AllowDBNull) {
                            return 1;
                        }
                        throw new global::System.Data.StrongTypingException("itemTypeIdColumn is table Items is Null and DBNull is not allowed for this field.");
                    }
                    return ((byte)(this[this.tableMasters.itemTypeIdColumn]));
                }
                set {
                    this[this.tableMasters.itemTypeIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Uri imageUrl {
                get {
                    if ((this[this.tableMasters.imageUrlColumn] == global::System.DBNull.Value)) {
                        if (this.tableMasters.imageUrlColumn.AllowDBNull) {
                            return null;
                        }
                        throw new global::System.Data.StrongTypingException("imageUrlColumn in table Items is Null and DBNull is not allowed for this field.");
                    }
                    return new global::System.Uri(this[this.tableMasters.imageUrlColumn].ToString());
                }
                set {
                    this[this.tableMasters.imageUrlColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsorganizationIdNull() {
                return this.IsNull(this.tableMasters.organizationIdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetorganizationIdNull() {
                this[this.tableMasters.organizationIdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsmanufacturerIdNull() {
                return this.IsNull(this.tableMasters.manufacturerIdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetmanufacturerIdNull() {
                this[this.tableMasters.manufacturerIdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsmanufacturerDescriptionNull() {
                return this.IsNull(this.tableMasters.manufacturerDescriptionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetmanufacturerDescriptionNull() {
                this[this.tableMasters.manufacturerDescriptionColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsmanufacturerPartNumberNull() {
                return this.IsNull(this.tableMasters.manufacturerPartNumberColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetmanufacturerPartNumberNull() {
                this[this.tableMasters.manufacturerPartNumberColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsmodelNull() {
                return this.IsNull(this.tableMasters.modelColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetmodelNull() {
                this[this.tableMasters.modelColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsupcNull() {
                return this.IsNull(this.tableMasters.upcColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetupcNull() {
                this[this.tableMasters.upcColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsspecificationsNull() {
                return this.IsNull(this.tableMasters.specificationsColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetspecificationsNull() {
                this[this.tableMasters.specificationsColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IscostNull() {
                return this.IsNull(this.tableMasters.costColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetcostNull() {
                this[this.tableMasters.costColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IscostDateNull() {
                return this.IsNull(this.tableMasters.costDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetcostDateNull() {
                this[this.tableMasters.costDateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsmsrpNull() {
                return this.IsNull(this.tableMasters.msrpColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetmsrpNull() {
                this[this.tableMasters.msrpColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsmsrpDateNull() {
                return this.IsNull(this.tableMasters.msrpDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetmsrpDateNull() {
                this[this.tableMasters.msrpDateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdefaultClassIdNull() {
                return this.IsNull(this.tableMasters.defaultClassIdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdefaultClassIdNull() {
                this[this.tableMasters.defaultClassIdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdefaultCertificationIdNull() {
                return this.IsNull(this.tableMasters.defaultCertificationIdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdefaultCertificationIdNull() {
                this[this.tableMasters.defaultCertificationIdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsuomIdNull() {
                return this.IsNull(this.tableMasters.uomIdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetuomIdNull() {
                this[this.tableMasters.uomIdColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDataSourceIdNull() {
                return this.IsNull(this.tableMasters.DataSourceIdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDataSourceIdNull() {
                this[this.tableMasters.DataSourceIdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsvendorIdNull() {
                return this.IsNull(this.tableMasters.vendorIdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetvendorIdNull() {
                this[this.tableMasters.vendorIdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsreplacementCostNull() {
                return this.IsNull(this.tableMasters.replacementCostColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool ismodelYearNull() {
                return this.IsNull(this.tableMasters.modelYearColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetmodelYeartNull() {
                this[this.tableMasters.modelYearColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetreplacementCostNull() {
                this[this.tableMasters.replacementCostColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsitemTypeIdNull() {
                return this.IsNull(this.tableMasters.itemTypeIdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetitemTypeIdNull() {
                this[this.tableMasters.itemTypeIdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsimageUrlNull() {
                return this.IsNull(this.tableMasters.imageUrlColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetimageUrlNull() {
                this[this.tableMasters.imageUrlColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class MastersRowChangeEvent : global::System.EventArgs {
            
            private readonly MastersRow eventRow;
            
            private readonly global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public MastersRowChangeEvent(MastersRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public MastersRow Row {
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
    }
}

#pragma warning restore 1591
