namespace GARMEVIO.Enterprise.Views.ListMaintenance
{
    public partial class ctrACTListMaintenance
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && ( components != null ))
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

 
        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() 
        {
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            this.btn_04_05_00_Categories = new System.Windows.Forms.LinkLabel();
            this.btn_04_10_00_Certifications = new System.Windows.Forms.LinkLabel();
            this.btn_04_15_00_Classes = new System.Windows.Forms.LinkLabel();
            this.btn_04_20_00_CostCenters = new System.Windows.Forms.LinkLabel();
            this.btn_04_25_00_CostCodes = new System.Windows.Forms.LinkLabel();
            this.btn_04_30_00_Customers = new System.Windows.Forms.LinkLabel();
            this.btn_04_40_00_Departments = new System.Windows.Forms.LinkLabel();
            this.btn_04_45_00_Employees = new System.Windows.Forms.LinkLabel();
            this.btn_04_50_00_EmployeeTypes = new System.Windows.Forms.LinkLabel();
            this.btn_04_55_00_Locations = new System.Windows.Forms.LinkLabel();
            this.btn_04_60_00_Manufacturers = new System.Windows.Forms.LinkLabel();
            this.btn_04_65_00_ShippingMethods = new System.Windows.Forms.LinkLabel();
            this.btn_04_70_00_StatusCodes = new System.Windows.Forms.LinkLabel();
            this.btn_04_75_00_UnitsOfMeasure = new System.Windows.Forms.LinkLabel();
            this.btn_04_85_00_Contractors = new System.Windows.Forms.LinkLabel();
            this.btn_04_90_00_Descriptions = new System.Windows.Forms.LinkLabel();
            this.ultraExpandableGroupBox1 = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.ultraExpandableGroupBoxPanel1 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.btn_NumberBlocks = new System.Windows.Forms.LinkLabel();
            this.lblDataMerge = new System.Windows.Forms.LinkLabel();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.ultraExpandableGroupBox3 = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.ultraExpandableGroupBoxPanel3 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.btnVendors = new System.Windows.Forms.LinkLabel();
            this.ultraExpandableGroupBox4 = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.ultraExpandableGroupBoxPanel4 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.uegbService = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.ultraExpandableGroupBoxPanel5 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.lblServiceClasses = new System.Windows.Forms.LinkLabel();
            this.ultraExpandableGroupBox2 = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.ultraExpandableGroupBoxPanel2 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.btn_04_91_00_Numbering = new System.Windows.Forms.LinkLabel();
            ( (System.ComponentModel.ISupportInitialize)( this.ultraExpandableGroupBox1 ) ).BeginInit();
            this.ultraExpandableGroupBox1.SuspendLayout();
            this.ultraExpandableGroupBoxPanel1.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            ( (System.ComponentModel.ISupportInitialize)( this.ultraExpandableGroupBox3 ) ).BeginInit();
            this.ultraExpandableGroupBox3.SuspendLayout();
            this.ultraExpandableGroupBoxPanel3.SuspendLayout();
            ( (System.ComponentModel.ISupportInitialize)( this.ultraExpandableGroupBox4 ) ).BeginInit();
            this.ultraExpandableGroupBox4.SuspendLayout();
            this.ultraExpandableGroupBoxPanel4.SuspendLayout();
            ( (System.ComponentModel.ISupportInitialize)( this.uegbService ) ).BeginInit();
            this.uegbService.SuspendLayout();
            this.ultraExpandableGroupBoxPanel5.SuspendLayout();
            ( (System.ComponentModel.ISupportInitialize)( this.ultraExpandableGroupBox2 ) ).BeginInit();
            this.ultraExpandableGroupBox2.SuspendLayout();
            this.ultraExpandableGroupBoxPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_04_05_00_Categories
            // 
            this.btn_04_05_00_Categories.ActiveLinkColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 244 ) ) ) ), ( (int)( ( (byte)( 182 ) ) ) ), ( (int)( ( (byte)( 74 ) ) ) ) );
            this.btn_04_05_00_Categories.AutoSize = true;
            this.btn_04_05_00_Categories.BackColor = System.Drawing.Color.Transparent;
            this.btn_04_05_00_Categories.LinkArea = new System.Windows.Forms.LinkArea( 0, 20 );
            this.btn_04_05_00_Categories.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.btn_04_05_00_Categories.LinkColor = System.Drawing.Color.Black;
            this.btn_04_05_00_Categories.Location = new System.Drawing.Point( 0, 0 );
            this.btn_04_05_00_Categories.Margin = new System.Windows.Forms.Padding( 0 );
            this.btn_04_05_00_Categories.Name = "btn_04_05_00_Categories";
            this.btn_04_05_00_Categories.Padding = new System.Windows.Forms.Padding( 0, 5, 0, 0 );
            this.btn_04_05_00_Categories.Size = new System.Drawing.Size( 67, 23 );
            this.btn_04_05_00_Categories.TabIndex = 17;
            this.btn_04_05_00_Categories.TabStop = true;
            this.btn_04_05_00_Categories.Text = "Categories...";
            this.btn_04_05_00_Categories.UseCompatibleTextRendering = true;
            this.btn_04_05_00_Categories.VisitedLinkColor = System.Drawing.Color.Black;
            this.btn_04_05_00_Categories.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler( this.btn_04_05_00_Categories_LinkClicked );
            // 
            // btn_04_10_00_Certifications
            // 
            this.btn_04_10_00_Certifications.ActiveLinkColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 244 ) ) ) ), ( (int)( ( (byte)( 182 ) ) ) ), ( (int)( ( (byte)( 74 ) ) ) ) );
            this.btn_04_10_00_Certifications.AutoSize = true;
            this.btn_04_10_00_Certifications.BackColor = System.Drawing.Color.Transparent;
            this.btn_04_10_00_Certifications.LinkArea = new System.Windows.Forms.LinkArea( 0, 20 );
            this.btn_04_10_00_Certifications.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.btn_04_10_00_Certifications.LinkColor = System.Drawing.Color.Black;
            this.btn_04_10_00_Certifications.Location = new System.Drawing.Point( 0, 23 );
            this.btn_04_10_00_Certifications.Margin = new System.Windows.Forms.Padding( 0 );
            this.btn_04_10_00_Certifications.Name = "btn_04_10_00_Certifications";
            this.btn_04_10_00_Certifications.Padding = new System.Windows.Forms.Padding( 0, 5, 0, 0 );
            this.btn_04_10_00_Certifications.Size = new System.Drawing.Size( 79, 23 );
            this.btn_04_10_00_Certifications.TabIndex = 18;
            this.btn_04_10_00_Certifications.TabStop = true;
            this.btn_04_10_00_Certifications.Text = "Certifications...";
            this.btn_04_10_00_Certifications.UseCompatibleTextRendering = true;
            this.btn_04_10_00_Certifications.VisitedLinkColor = System.Drawing.Color.Black;
            this.btn_04_10_00_Certifications.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler( this.btn_04_10_00_Certifications_LinkClicked );
            // 
            // btn_04_15_00_Classes
            // 
            this.btn_04_15_00_Classes.ActiveLinkColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 244 ) ) ) ), ( (int)( ( (byte)( 182 ) ) ) ), ( (int)( ( (byte)( 74 ) ) ) ) );
            this.btn_04_15_00_Classes.AutoSize = true;
            this.btn_04_15_00_Classes.BackColor = System.Drawing.Color.Transparent;
            this.btn_04_15_00_Classes.LinkArea = new System.Windows.Forms.LinkArea( 0, 20 );
            this.btn_04_15_00_Classes.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.btn_04_15_00_Classes.LinkColor = System.Drawing.Color.Black;
            this.btn_04_15_00_Classes.Location = new System.Drawing.Point( 0, 46 );
            this.btn_04_15_00_Classes.Margin = new System.Windows.Forms.Padding( 0 );
            this.btn_04_15_00_Classes.Name = "btn_04_15_00_Classes";
            this.btn_04_15_00_Classes.Padding = new System.Windows.Forms.Padding( 0, 5, 0, 0 );
            this.btn_04_15_00_Classes.Size = new System.Drawing.Size( 51, 23 );
            this.btn_04_15_00_Classes.TabIndex = 19;
            this.btn_04_15_00_Classes.TabStop = true;
            this.btn_04_15_00_Classes.Text = "Classes...";
            this.btn_04_15_00_Classes.UseCompatibleTextRendering = true;
            this.btn_04_15_00_Classes.VisitedLinkColor = System.Drawing.Color.Black;
            this.btn_04_15_00_Classes.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler( this.btn_04_15_00_Classes_LinkClicked );
            // 
            // btn_04_20_00_CostCenters
            // 
            this.btn_04_20_00_CostCenters.ActiveLinkColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 244 ) ) ) ), ( (int)( ( (byte)( 182 ) ) ) ), ( (int)( ( (byte)( 74 ) ) ) ) );
            this.btn_04_20_00_CostCenters.AutoSize = true;
            this.btn_04_20_00_CostCenters.BackColor = System.Drawing.Color.Transparent;
            this.btn_04_20_00_CostCenters.LinkArea = new System.Windows.Forms.LinkArea( 0, 20 );
            this.btn_04_20_00_CostCenters.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.btn_04_20_00_CostCenters.LinkColor = System.Drawing.Color.Black;
            this.btn_04_20_00_CostCenters.Location = new System.Drawing.Point( 0, 5 );
            this.btn_04_20_00_CostCenters.Margin = new System.Windows.Forms.Padding( 0 );
            this.btn_04_20_00_CostCenters.Name = "btn_04_20_00_CostCenters";
            this.btn_04_20_00_CostCenters.Padding = new System.Windows.Forms.Padding( 0, 5, 0, 0 );
            this.btn_04_20_00_CostCenters.Size = new System.Drawing.Size( 78, 23 );
            this.btn_04_20_00_CostCenters.TabIndex = 20;
            this.btn_04_20_00_CostCenters.TabStop = true;
            this.btn_04_20_00_CostCenters.Text = "Cost Centers...";
            this.btn_04_20_00_CostCenters.UseCompatibleTextRendering = true;
            this.btn_04_20_00_CostCenters.VisitedLinkColor = System.Drawing.Color.Black;
            this.btn_04_20_00_CostCenters.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler( this.btn_04_20_00_CostCenters_LinkClicked );
            // 
            // btn_04_25_00_CostCodes
            // 
            this.btn_04_25_00_CostCodes.ActiveLinkColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 244 ) ) ) ), ( (int)( ( (byte)( 182 ) ) ) ), ( (int)( ( (byte)( 74 ) ) ) ) );
            this.btn_04_25_00_CostCodes.AutoSize = true;
            this.btn_04_25_00_CostCodes.BackColor = System.Drawing.Color.Transparent;
            this.btn_04_25_00_CostCodes.Enabled = false;
            this.btn_04_25_00_CostCodes.LinkArea = new System.Windows.Forms.LinkArea( 0, 20 );
            this.btn_04_25_00_CostCodes.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.btn_04_25_00_CostCodes.LinkColor = System.Drawing.Color.Black;
            this.btn_04_25_00_CostCodes.Location = new System.Drawing.Point( 0, 28 );
            this.btn_04_25_00_CostCodes.Margin = new System.Windows.Forms.Padding( 0 );
            this.btn_04_25_00_CostCodes.Name = "btn_04_25_00_CostCodes";
            this.btn_04_25_00_CostCodes.Padding = new System.Windows.Forms.Padding( 0, 5, 0, 0 );
            this.btn_04_25_00_CostCodes.Size = new System.Drawing.Size( 70, 23 );
            this.btn_04_25_00_CostCodes.TabIndex = 21;
            this.btn_04_25_00_CostCodes.TabStop = true;
            this.btn_04_25_00_CostCodes.Text = "Cost Codes...";
            this.btn_04_25_00_CostCodes.UseCompatibleTextRendering = true;
            this.btn_04_25_00_CostCodes.VisitedLinkColor = System.Drawing.Color.Black;
            this.btn_04_25_00_CostCodes.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler( this.btn_04_25_00_CostCodes_LinkClicked );
            // 
            // btn_04_30_00_Customers
            // 
            this.btn_04_30_00_Customers.ActiveLinkColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 244 ) ) ) ), ( (int)( ( (byte)( 182 ) ) ) ), ( (int)( ( (byte)( 74 ) ) ) ) );
            this.btn_04_30_00_Customers.AutoSize = true;
            this.btn_04_30_00_Customers.BackColor = System.Drawing.Color.Transparent;
            this.btn_04_30_00_Customers.LinkArea = new System.Windows.Forms.LinkArea( 0, 20 );
            this.btn_04_30_00_Customers.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.btn_04_30_00_Customers.LinkColor = System.Drawing.Color.Black;
            this.btn_04_30_00_Customers.Location = new System.Drawing.Point( 0, 92 );
            this.btn_04_30_00_Customers.Margin = new System.Windows.Forms.Padding( 0 );
            this.btn_04_30_00_Customers.Name = "btn_04_30_00_Customers";
            this.btn_04_30_00_Customers.Padding = new System.Windows.Forms.Padding( 0, 5, 0, 0 );
            this.btn_04_30_00_Customers.Size = new System.Drawing.Size( 67, 23 );
            this.btn_04_30_00_Customers.TabIndex = 22;
            this.btn_04_30_00_Customers.TabStop = true;
            this.btn_04_30_00_Customers.Text = "Customers...";
            this.btn_04_30_00_Customers.UseCompatibleTextRendering = true;
            this.btn_04_30_00_Customers.VisitedLinkColor = System.Drawing.Color.Black;
            this.btn_04_30_00_Customers.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler( this.btn_04_30_00_Customers_LinkClicked );
            // 
            // btn_04_40_00_Departments
            // 
            this.btn_04_40_00_Departments.ActiveLinkColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 244 ) ) ) ), ( (int)( ( (byte)( 182 ) ) ) ), ( (int)( ( (byte)( 74 ) ) ) ) );
            this.btn_04_40_00_Departments.AutoSize = true;
            this.btn_04_40_00_Departments.BackColor = System.Drawing.Color.Transparent;
            this.btn_04_40_00_Departments.LinkArea = new System.Windows.Forms.LinkArea( 0, 20 );
            this.btn_04_40_00_Departments.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.btn_04_40_00_Departments.LinkColor = System.Drawing.Color.Black;
            this.btn_04_40_00_Departments.Location = new System.Drawing.Point( 0, 115 );
            this.btn_04_40_00_Departments.Margin = new System.Windows.Forms.Padding( 0 );
            this.btn_04_40_00_Departments.Name = "btn_04_40_00_Departments";
            this.btn_04_40_00_Departments.Padding = new System.Windows.Forms.Padding( 0, 5, 0, 0 );
            this.btn_04_40_00_Departments.Size = new System.Drawing.Size( 79, 23 );
            this.btn_04_40_00_Departments.TabIndex = 24;
            this.btn_04_40_00_Departments.TabStop = true;
            this.btn_04_40_00_Departments.Text = "Departments...";
            this.btn_04_40_00_Departments.UseCompatibleTextRendering = true;
            this.btn_04_40_00_Departments.VisitedLinkColor = System.Drawing.Color.Black;
            this.btn_04_40_00_Departments.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler( this.btn_04_40_00_Departments_LinkClicked );
            // 
            // btn_04_45_00_Employees
            // 
            this.btn_04_45_00_Employees.ActiveLinkColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 244 ) ) ) ), ( (int)( ( (byte)( 182 ) ) ) ), ( (int)( ( (byte)( 74 ) ) ) ) );
            this.btn_04_45_00_Employees.AutoSize = true;
            this.btn_04_45_00_Employees.BackColor = System.Drawing.Color.Transparent;
            this.btn_04_45_00_Employees.LinkArea = new System.Windows.Forms.LinkArea( 0, 20 );
            this.btn_04_45_00_Employees.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.btn_04_45_00_Employees.LinkColor = System.Drawing.Color.Black;
            this.btn_04_45_00_Employees.Location = new System.Drawing.Point( 0, 138 );
            this.btn_04_45_00_Employees.Margin = new System.Windows.Forms.Padding( 0 );
            this.btn_04_45_00_Employees.Name = "btn_04_45_00_Employees";
            this.btn_04_45_00_Employees.Padding = new System.Windows.Forms.Padding( 0, 5, 0, 0 );
            this.btn_04_45_00_Employees.Size = new System.Drawing.Size( 68, 23 );
            this.btn_04_45_00_Employees.TabIndex = 25;
            this.btn_04_45_00_Employees.TabStop = true;
            this.btn_04_45_00_Employees.Text = "Employees...";
            this.btn_04_45_00_Employees.UseCompatibleTextRendering = true;
            this.btn_04_45_00_Employees.VisitedLinkColor = System.Drawing.Color.Black;
            this.btn_04_45_00_Employees.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler( this.btn_04_45_00_Employees_LinkClicked );
            // 
            // btn_04_50_00_EmployeeTypes
            // 
            this.btn_04_50_00_EmployeeTypes.ActiveLinkColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 244 ) ) ) ), ( (int)( ( (byte)( 182 ) ) ) ), ( (int)( ( (byte)( 74 ) ) ) ) );
            this.btn_04_50_00_EmployeeTypes.AutoSize = true;
            this.btn_04_50_00_EmployeeTypes.BackColor = System.Drawing.Color.Transparent;
            this.btn_04_50_00_EmployeeTypes.LinkArea = new System.Windows.Forms.LinkArea( 0, 20 );
            this.btn_04_50_00_EmployeeTypes.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.btn_04_50_00_EmployeeTypes.LinkColor = System.Drawing.Color.Black;
            this.btn_04_50_00_EmployeeTypes.Location = new System.Drawing.Point( 0, 161 );
            this.btn_04_50_00_EmployeeTypes.Margin = new System.Windows.Forms.Padding( 0 );
            this.btn_04_50_00_EmployeeTypes.Name = "btn_04_50_00_EmployeeTypes";
            this.btn_04_50_00_EmployeeTypes.Padding = new System.Windows.Forms.Padding( 0, 5, 0, 0 );
            this.btn_04_50_00_EmployeeTypes.Size = new System.Drawing.Size( 96, 23 );
            this.btn_04_50_00_EmployeeTypes.TabIndex = 26;
            this.btn_04_50_00_EmployeeTypes.TabStop = true;
            this.btn_04_50_00_EmployeeTypes.Text = "Employee Types...";
            this.btn_04_50_00_EmployeeTypes.UseCompatibleTextRendering = true;
            this.btn_04_50_00_EmployeeTypes.VisitedLinkColor = System.Drawing.Color.Black;
            this.btn_04_50_00_EmployeeTypes.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler( this.btn_04_50_00_EmployeeTypes_LinkClicked );
            // 
            // btn_04_55_00_Locations
            // 
            this.btn_04_55_00_Locations.ActiveLinkColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 244 ) ) ) ), ( (int)( ( (byte)( 182 ) ) ) ), ( (int)( ( (byte)( 74 ) ) ) ) );
            this.btn_04_55_00_Locations.AutoSize = true;
            this.btn_04_55_00_Locations.BackColor = System.Drawing.Color.Transparent;
            this.btn_04_55_00_Locations.LinkArea = new System.Windows.Forms.LinkArea( 0, 20 );
            this.btn_04_55_00_Locations.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.btn_04_55_00_Locations.LinkColor = System.Drawing.Color.Black;
            this.btn_04_55_00_Locations.Location = new System.Drawing.Point( 0, 184 );
            this.btn_04_55_00_Locations.Margin = new System.Windows.Forms.Padding( 0 );
            this.btn_04_55_00_Locations.Name = "btn_04_55_00_Locations";
            this.btn_04_55_00_Locations.Padding = new System.Windows.Forms.Padding( 0, 5, 0, 0 );
            this.btn_04_55_00_Locations.Size = new System.Drawing.Size( 61, 23 );
            this.btn_04_55_00_Locations.TabIndex = 27;
            this.btn_04_55_00_Locations.TabStop = true;
            this.btn_04_55_00_Locations.Text = "Locations...";
            this.btn_04_55_00_Locations.UseCompatibleTextRendering = true;
            this.btn_04_55_00_Locations.VisitedLinkColor = System.Drawing.Color.Black;
            this.btn_04_55_00_Locations.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler( this.btn_04_55_00_Locations_LinkClicked );
            // 
            // btn_04_60_00_Manufacturers
            // 
            this.btn_04_60_00_Manufacturers.ActiveLinkColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 244 ) ) ) ), ( (int)( ( (byte)( 182 ) ) ) ), ( (int)( ( (byte)( 74 ) ) ) ) );
            this.btn_04_60_00_Manufacturers.AutoSize = true;
            this.btn_04_60_00_Manufacturers.BackColor = System.Drawing.Color.Transparent;
            this.btn_04_60_00_Manufacturers.LinkArea = new System.Windows.Forms.LinkArea( 0, 20 );
            this.btn_04_60_00_Manufacturers.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.btn_04_60_00_Manufacturers.LinkColor = System.Drawing.Color.Black;
            this.btn_04_60_00_Manufacturers.Location = new System.Drawing.Point( 0, 207 );
            this.btn_04_60_00_Manufacturers.Margin = new System.Windows.Forms.Padding( 0 );
            this.btn_04_60_00_Manufacturers.Name = "btn_04_60_00_Manufacturers";
            this.btn_04_60_00_Manufacturers.Padding = new System.Windows.Forms.Padding( 0, 5, 0, 0 );
            this.btn_04_60_00_Manufacturers.Size = new System.Drawing.Size( 86, 23 );
            this.btn_04_60_00_Manufacturers.TabIndex = 28;
            this.btn_04_60_00_Manufacturers.TabStop = true;
            this.btn_04_60_00_Manufacturers.Text = "Manufacturers...";
            this.btn_04_60_00_Manufacturers.UseCompatibleTextRendering = true;
            this.btn_04_60_00_Manufacturers.VisitedLinkColor = System.Drawing.Color.Black;
            this.btn_04_60_00_Manufacturers.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler( this.btn_04_60_00_Manufacturers_LinkClicked );
            // 
            // btn_04_65_00_ShippingMethods
            // 
            this.btn_04_65_00_ShippingMethods.ActiveLinkColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 244 ) ) ) ), ( (int)( ( (byte)( 182 ) ) ) ), ( (int)( ( (byte)( 74 ) ) ) ) );
            this.btn_04_65_00_ShippingMethods.AutoSize = true;
            this.btn_04_65_00_ShippingMethods.BackColor = System.Drawing.Color.Transparent;
            this.btn_04_65_00_ShippingMethods.LinkArea = new System.Windows.Forms.LinkArea( 0, 20 );
            this.btn_04_65_00_ShippingMethods.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.btn_04_65_00_ShippingMethods.LinkColor = System.Drawing.Color.Black;
            this.btn_04_65_00_ShippingMethods.Location = new System.Drawing.Point( 0, 253 );
            this.btn_04_65_00_ShippingMethods.Margin = new System.Windows.Forms.Padding( 0 );
            this.btn_04_65_00_ShippingMethods.Name = "btn_04_65_00_ShippingMethods";
            this.btn_04_65_00_ShippingMethods.Padding = new System.Windows.Forms.Padding( 0, 5, 0, 0 );
            this.btn_04_65_00_ShippingMethods.Size = new System.Drawing.Size( 103, 23 );
            this.btn_04_65_00_ShippingMethods.TabIndex = 29;
            this.btn_04_65_00_ShippingMethods.TabStop = true;
            this.btn_04_65_00_ShippingMethods.Text = "Shipping Methods...";
            this.btn_04_65_00_ShippingMethods.UseCompatibleTextRendering = true;
            this.btn_04_65_00_ShippingMethods.VisitedLinkColor = System.Drawing.Color.Black;
            this.btn_04_65_00_ShippingMethods.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler( this.btn_04_65_00_ShippingMethods_LinkClicked );
            // 
            // btn_04_70_00_StatusCodes
            // 
            this.btn_04_70_00_StatusCodes.ActiveLinkColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 244 ) ) ) ), ( (int)( ( (byte)( 182 ) ) ) ), ( (int)( ( (byte)( 74 ) ) ) ) );
            this.btn_04_70_00_StatusCodes.AutoSize = true;
            this.btn_04_70_00_StatusCodes.BackColor = System.Drawing.Color.Transparent;
            this.btn_04_70_00_StatusCodes.LinkArea = new System.Windows.Forms.LinkArea( 0, 20 );
            this.btn_04_70_00_StatusCodes.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.btn_04_70_00_StatusCodes.LinkColor = System.Drawing.Color.Black;
            this.btn_04_70_00_StatusCodes.Location = new System.Drawing.Point( 0, 276 );
            this.btn_04_70_00_StatusCodes.Margin = new System.Windows.Forms.Padding( 0 );
            this.btn_04_70_00_StatusCodes.Name = "btn_04_70_00_StatusCodes";
            this.btn_04_70_00_StatusCodes.Padding = new System.Windows.Forms.Padding( 0, 5, 0, 0 );
            this.btn_04_70_00_StatusCodes.Size = new System.Drawing.Size( 79, 23 );
            this.btn_04_70_00_StatusCodes.TabIndex = 30;
            this.btn_04_70_00_StatusCodes.TabStop = true;
            this.btn_04_70_00_StatusCodes.Text = "Status Codes...";
            this.btn_04_70_00_StatusCodes.UseCompatibleTextRendering = true;
            this.btn_04_70_00_StatusCodes.VisitedLinkColor = System.Drawing.Color.Black;
            this.btn_04_70_00_StatusCodes.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler( this.btn_04_70_00_StatusCodes_LinkClicked );
            // 
            // btn_04_75_00_UnitsOfMeasure
            // 
            this.btn_04_75_00_UnitsOfMeasure.ActiveLinkColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 244 ) ) ) ), ( (int)( ( (byte)( 182 ) ) ) ), ( (int)( ( (byte)( 74 ) ) ) ) );
            this.btn_04_75_00_UnitsOfMeasure.AutoSize = true;
            this.btn_04_75_00_UnitsOfMeasure.BackColor = System.Drawing.Color.Transparent;
            this.btn_04_75_00_UnitsOfMeasure.LinkArea = new System.Windows.Forms.LinkArea( 0, 20 );
            this.btn_04_75_00_UnitsOfMeasure.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.btn_04_75_00_UnitsOfMeasure.LinkColor = System.Drawing.Color.Black;
            this.btn_04_75_00_UnitsOfMeasure.Location = new System.Drawing.Point( 0, 299 );
            this.btn_04_75_00_UnitsOfMeasure.Margin = new System.Windows.Forms.Padding( 0 );
            this.btn_04_75_00_UnitsOfMeasure.Name = "btn_04_75_00_UnitsOfMeasure";
            this.btn_04_75_00_UnitsOfMeasure.Padding = new System.Windows.Forms.Padding( 0, 5, 0, 0 );
            this.btn_04_75_00_UnitsOfMeasure.Size = new System.Drawing.Size( 99, 23 );
            this.btn_04_75_00_UnitsOfMeasure.TabIndex = 31;
            this.btn_04_75_00_UnitsOfMeasure.TabStop = true;
            this.btn_04_75_00_UnitsOfMeasure.Text = "Units of Measure...";
            this.btn_04_75_00_UnitsOfMeasure.UseCompatibleTextRendering = true;
            this.btn_04_75_00_UnitsOfMeasure.VisitedLinkColor = System.Drawing.Color.Black;
            this.btn_04_75_00_UnitsOfMeasure.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler( this.btn_04_75_00_UnitsOfMeasure_LinkClicked );
            // 
            // btn_04_85_00_Contractors
            // 
            this.btn_04_85_00_Contractors.ActiveLinkColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 244 ) ) ) ), ( (int)( ( (byte)( 182 ) ) ) ), ( (int)( ( (byte)( 74 ) ) ) ) );
            this.btn_04_85_00_Contractors.AutoSize = true;
            this.btn_04_85_00_Contractors.BackColor = System.Drawing.Color.Transparent;
            this.btn_04_85_00_Contractors.LinkArea = new System.Windows.Forms.LinkArea( 0, 20 );
            this.btn_04_85_00_Contractors.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.btn_04_85_00_Contractors.LinkColor = System.Drawing.Color.Black;
            this.btn_04_85_00_Contractors.Location = new System.Drawing.Point( 0, 69 );
            this.btn_04_85_00_Contractors.Margin = new System.Windows.Forms.Padding( 0 );
            this.btn_04_85_00_Contractors.Name = "btn_04_85_00_Contractors";
            this.btn_04_85_00_Contractors.Padding = new System.Windows.Forms.Padding( 0, 5, 0, 0 );
            this.btn_04_85_00_Contractors.Size = new System.Drawing.Size( 72, 23 );
            this.btn_04_85_00_Contractors.TabIndex = 33;
            this.btn_04_85_00_Contractors.TabStop = true;
            this.btn_04_85_00_Contractors.Text = "Contractors...";
            this.btn_04_85_00_Contractors.UseCompatibleTextRendering = true;
            this.btn_04_85_00_Contractors.VisitedLinkColor = System.Drawing.Color.Black;
            this.btn_04_85_00_Contractors.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler( this.btn_04_85_00_Contractors_LinkClicked );
            // 
            // btn_04_90_00_Descriptions
            // 
            this.btn_04_90_00_Descriptions.ActiveLinkColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 244 ) ) ) ), ( (int)( ( (byte)( 182 ) ) ) ), ( (int)( ( (byte)( 74 ) ) ) ) );
            this.btn_04_90_00_Descriptions.AutoSize = true;
            this.btn_04_90_00_Descriptions.BackColor = System.Drawing.Color.Transparent;
            this.btn_04_90_00_Descriptions.LinkArea = new System.Windows.Forms.LinkArea( 0, 20 );
            this.btn_04_90_00_Descriptions.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.btn_04_90_00_Descriptions.LinkColor = System.Drawing.Color.Black;
            this.btn_04_90_00_Descriptions.Location = new System.Drawing.Point( 10, 21 );
            this.btn_04_90_00_Descriptions.Margin = new System.Windows.Forms.Padding( 0 );
            this.btn_04_90_00_Descriptions.Name = "btn_04_90_00_Descriptions";
            this.btn_04_90_00_Descriptions.Padding = new System.Windows.Forms.Padding( 0, 5, 0, 0 );
            this.btn_04_90_00_Descriptions.Size = new System.Drawing.Size( 75, 23 );
            this.btn_04_90_00_Descriptions.TabIndex = 23;
            this.btn_04_90_00_Descriptions.TabStop = true;
            this.btn_04_90_00_Descriptions.Text = "Descriptions...";
            this.btn_04_90_00_Descriptions.UseCompatibleTextRendering = true;
            this.btn_04_90_00_Descriptions.VisitedLinkColor = System.Drawing.Color.Black;
            this.btn_04_90_00_Descriptions.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler( this.btn_04_90_00_Descriptions_LinkClicked );
            // 
            // ultraExpandableGroupBox1
            // 
            this.ultraExpandableGroupBox1.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left )
                        | System.Windows.Forms.AnchorStyles.Right ) ) );
            appearance7.BackColor = System.Drawing.Color.White;
            appearance7.BackColor2 = System.Drawing.Color.White;
            this.ultraExpandableGroupBox1.ContentAreaAppearance = appearance7;
            this.ultraExpandableGroupBox1.ContentPadding.Left = 10;
            this.ultraExpandableGroupBox1.Controls.Add( this.ultraExpandableGroupBoxPanel1 );
            this.ultraExpandableGroupBox1.ExpandedSize = new System.Drawing.Size( 167, 347 );
            this.ultraExpandableGroupBox1.Font = new System.Drawing.Font( "Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
            this.ultraExpandableGroupBox1.ForeColor = System.Drawing.Color.Black;
            appearance1.BackColor = System.Drawing.Color.White;
            appearance1.BackColor2 = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 172 ) ) ) ), ( (int)( ( (byte)( 168 ) ) ) ), ( (int)( ( (byte)( 153 ) ) ) ) );
            appearance1.FontData.BoldAsString = "False";
            appearance1.ForeColor = System.Drawing.Color.Black;
            this.ultraExpandableGroupBox1.HeaderAppearance = appearance1;
            appearance2.BackColor = System.Drawing.Color.White;
            appearance2.BackColor2 = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 244 ) ) ) ), ( (int)( ( (byte)( 182 ) ) ) ), ( (int)( ( (byte)( 74 ) ) ) ) );
            this.ultraExpandableGroupBox1.HeaderHotTrackingAppearance = appearance2;
            this.ultraExpandableGroupBox1.Location = new System.Drawing.Point( 3, 3 );
            this.ultraExpandableGroupBox1.Name = "ultraExpandableGroupBox1";
            this.ultraExpandableGroupBox1.Size = new System.Drawing.Size( 167, 347 );
            this.ultraExpandableGroupBox1.TabIndex = 34;
            this.ultraExpandableGroupBox1.Text = "Tools & Materials";
            this.ultraExpandableGroupBox1.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            this.ultraExpandableGroupBox1.UseMnemonic = false;
            this.ultraExpandableGroupBox1.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2003;
            // 
            // ultraExpandableGroupBoxPanel1
            // 
            this.ultraExpandableGroupBoxPanel1.Controls.Add( this.btn_NumberBlocks );
            this.ultraExpandableGroupBoxPanel1.Controls.Add( this.btn_04_05_00_Categories );
            this.ultraExpandableGroupBoxPanel1.Controls.Add( this.btn_04_85_00_Contractors );
            this.ultraExpandableGroupBoxPanel1.Controls.Add( this.btn_04_10_00_Certifications );
            this.ultraExpandableGroupBoxPanel1.Controls.Add( this.btn_04_15_00_Classes );
            this.ultraExpandableGroupBoxPanel1.Controls.Add( this.btn_04_75_00_UnitsOfMeasure );
            this.ultraExpandableGroupBoxPanel1.Controls.Add( this.btn_04_70_00_StatusCodes );
            this.ultraExpandableGroupBoxPanel1.Controls.Add( this.btn_04_65_00_ShippingMethods );
            this.ultraExpandableGroupBoxPanel1.Controls.Add( this.btn_04_30_00_Customers );
            this.ultraExpandableGroupBoxPanel1.Controls.Add( this.btn_04_60_00_Manufacturers );
            this.ultraExpandableGroupBoxPanel1.Controls.Add( this.btn_04_55_00_Locations );
            this.ultraExpandableGroupBoxPanel1.Controls.Add( this.btn_04_40_00_Departments );
            this.ultraExpandableGroupBoxPanel1.Controls.Add( this.btn_04_50_00_EmployeeTypes );
            this.ultraExpandableGroupBoxPanel1.Controls.Add( this.btn_04_45_00_Employees );
            this.ultraExpandableGroupBoxPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraExpandableGroupBoxPanel1.Location = new System.Drawing.Point( 13, 20 );
            this.ultraExpandableGroupBoxPanel1.Name = "ultraExpandableGroupBoxPanel1";
            this.ultraExpandableGroupBoxPanel1.Size = new System.Drawing.Size( 151, 324 );
            this.ultraExpandableGroupBoxPanel1.TabIndex = 0;
            // 
            // btn_NumberBlocks
            // 
            this.btn_NumberBlocks.ActiveLinkColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 244 ) ) ) ), ( (int)( ( (byte)( 182 ) ) ) ), ( (int)( ( (byte)( 74 ) ) ) ) );
            this.btn_NumberBlocks.AutoSize = true;
            this.btn_NumberBlocks.BackColor = System.Drawing.Color.Transparent;
            this.btn_NumberBlocks.LinkArea = new System.Windows.Forms.LinkArea( 0, 20 );
            this.btn_NumberBlocks.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.btn_NumberBlocks.LinkColor = System.Drawing.Color.Black;
            this.btn_NumberBlocks.Location = new System.Drawing.Point( 0, 230 );
            this.btn_NumberBlocks.Margin = new System.Windows.Forms.Padding( 0 );
            this.btn_NumberBlocks.Name = "btn_NumberBlocks";
            this.btn_NumberBlocks.Padding = new System.Windows.Forms.Padding( 0, 5, 0, 0 );
            this.btn_NumberBlocks.Size = new System.Drawing.Size( 89, 23 );
            this.btn_NumberBlocks.TabIndex = 34;
            this.btn_NumberBlocks.TabStop = true;
            this.btn_NumberBlocks.Text = "Number Blocks...";
            this.btn_NumberBlocks.UseCompatibleTextRendering = true;
            this.btn_NumberBlocks.VisitedLinkColor = System.Drawing.Color.Black;
            this.btn_NumberBlocks.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler( this.btn_NumberBlocks_LinkClicked );
            // 
            // lblDataMerge
            // 
            this.lblDataMerge.ActiveLinkColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 244 ) ) ) ), ( (int)( ( (byte)( 182 ) ) ) ), ( (int)( ( (byte)( 74 ) ) ) ) );
            this.lblDataMerge.AutoSize = true;
            this.lblDataMerge.BackColor = System.Drawing.Color.Transparent;
            this.lblDataMerge.LinkArea = new System.Windows.Forms.LinkArea( 0, 20 );
            this.lblDataMerge.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.lblDataMerge.LinkColor = System.Drawing.Color.Black;
            this.lblDataMerge.Location = new System.Drawing.Point( 10, 1 );
            this.lblDataMerge.Margin = new System.Windows.Forms.Padding( 0 );
            this.lblDataMerge.Name = "lblDataMerge";
            this.lblDataMerge.Padding = new System.Windows.Forms.Padding( 0, 5, 0, 0 );
            this.lblDataMerge.Size = new System.Drawing.Size( 104, 23 );
            this.lblDataMerge.TabIndex = 35;
            this.lblDataMerge.TabStop = true;
            this.lblDataMerge.Tag = "sec_04_95_00";
            this.lblDataMerge.Text = "Data Merge Utility...";
            this.lblDataMerge.UseCompatibleTextRendering = true;
            this.lblDataMerge.VisitedLinkColor = System.Drawing.Color.Black;
            this.lblDataMerge.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler( this.lblDataMerge_LinkClicked );
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoScroll = true;
            this.flowLayoutPanel1.AutoScrollMargin = new System.Drawing.Size( 10, 0 );
            this.flowLayoutPanel1.BackColor = System.Drawing.Color.FromArgb( 212, 208, 200 );
            this.flowLayoutPanel1.Controls.Add( this.ultraExpandableGroupBox1 );
            this.flowLayoutPanel1.Controls.Add( this.ultraExpandableGroupBox3 );
            this.flowLayoutPanel1.Controls.Add( this.ultraExpandableGroupBox4 );
            this.flowLayoutPanel1.Controls.Add( this.uegbService );
            this.flowLayoutPanel1.Controls.Add( this.ultraExpandableGroupBox2 );
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel1.Location = new System.Drawing.Point( 0, 0 );
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size( 174, 673 );
            this.flowLayoutPanel1.TabIndex = 35;
            this.flowLayoutPanel1.WrapContents = false;
            // 
            // ultraExpandableGroupBox3
            // 
            this.ultraExpandableGroupBox3.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left )
                        | System.Windows.Forms.AnchorStyles.Right ) ) );
            appearance4.BackColor = System.Drawing.Color.White;
            appearance4.BackColor2 = System.Drawing.Color.White;
            this.ultraExpandableGroupBox3.ContentAreaAppearance = appearance4;
            this.ultraExpandableGroupBox3.ContentPadding.Left = 10;
            this.ultraExpandableGroupBox3.Controls.Add( this.ultraExpandableGroupBoxPanel3 );
            this.ultraExpandableGroupBox3.ExpandedSize = new System.Drawing.Size( 167, 52 );
            this.ultraExpandableGroupBox3.Font = new System.Drawing.Font( "Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
            this.ultraExpandableGroupBox3.ForeColor = System.Drawing.Color.Black;
            appearance3.BackColor = System.Drawing.Color.White;
            appearance3.BackColor2 = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 172 ) ) ) ), ( (int)( ( (byte)( 168 ) ) ) ), ( (int)( ( (byte)( 153 ) ) ) ) );
            appearance3.FontData.BoldAsString = "False";
            appearance3.ForeColor = System.Drawing.Color.Black;
            this.ultraExpandableGroupBox3.HeaderAppearance = appearance3;
            appearance5.BackColor = System.Drawing.Color.White;
            appearance5.BackColor2 = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 244 ) ) ) ), ( (int)( ( (byte)( 182 ) ) ) ), ( (int)( ( (byte)( 74 ) ) ) ) );
            this.ultraExpandableGroupBox3.HeaderHotTrackingAppearance = appearance5;
            this.ultraExpandableGroupBox3.Location = new System.Drawing.Point( 3, 356 );
            this.ultraExpandableGroupBox3.Name = "ultraExpandableGroupBox3";
            this.ultraExpandableGroupBox3.Size = new System.Drawing.Size( 167, 52 );
            this.ultraExpandableGroupBox3.TabIndex = 36;
            this.ultraExpandableGroupBox3.Text = "Purchasing & Receiving";
            this.ultraExpandableGroupBox3.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            this.ultraExpandableGroupBox3.UseMnemonic = false;
            this.ultraExpandableGroupBox3.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2003;
            // 
            // ultraExpandableGroupBoxPanel3
            // 
            this.ultraExpandableGroupBoxPanel3.Controls.Add( this.btnVendors );
            this.ultraExpandableGroupBoxPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraExpandableGroupBoxPanel3.Location = new System.Drawing.Point( 13, 20 );
            this.ultraExpandableGroupBoxPanel3.Name = "ultraExpandableGroupBoxPanel3";
            this.ultraExpandableGroupBoxPanel3.Size = new System.Drawing.Size( 151, 29 );
            this.ultraExpandableGroupBoxPanel3.TabIndex = 0;
            // 
            // btnVendors
            // 
            this.btnVendors.ActiveLinkColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 244 ) ) ) ), ( (int)( ( (byte)( 182 ) ) ) ), ( (int)( ( (byte)( 74 ) ) ) ) );
            this.btnVendors.AutoSize = true;
            this.btnVendors.BackColor = System.Drawing.Color.Transparent;
            this.btnVendors.LinkArea = new System.Windows.Forms.LinkArea( 0, 20 );
            this.btnVendors.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.btnVendors.LinkColor = System.Drawing.Color.Black;
            this.btnVendors.Location = new System.Drawing.Point( 0, 0 );
            this.btnVendors.Margin = new System.Windows.Forms.Padding( 0 );
            this.btnVendors.Name = "btnVendors";
            this.btnVendors.Padding = new System.Windows.Forms.Padding( 0, 5, 0, 0 );
            this.btnVendors.Size = new System.Drawing.Size( 55, 23 );
            this.btnVendors.TabIndex = 34;
            this.btnVendors.TabStop = true;
            this.btnVendors.Text = "Vendors...";
            this.btnVendors.UseCompatibleTextRendering = true;
            this.btnVendors.VisitedLinkColor = System.Drawing.Color.Black;
            this.btnVendors.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler( this.btn_04_80_00_Vendors_LinkClicked );
            // 
            // ultraExpandableGroupBox4
            // 
            this.ultraExpandableGroupBox4.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left )
                        | System.Windows.Forms.AnchorStyles.Right ) ) );
            appearance9.BackColor = System.Drawing.Color.White;
            appearance9.BackColor2 = System.Drawing.Color.White;
            this.ultraExpandableGroupBox4.ContentAreaAppearance = appearance9;
            this.ultraExpandableGroupBox4.ContentPadding.Left = 10;
            this.ultraExpandableGroupBox4.Controls.Add( this.ultraExpandableGroupBoxPanel4 );
            this.ultraExpandableGroupBox4.ExpandedSize = new System.Drawing.Size( 167, 76 );
            this.ultraExpandableGroupBox4.Font = new System.Drawing.Font( "Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
            this.ultraExpandableGroupBox4.ForeColor = System.Drawing.Color.Black;
            appearance10.BackColor = System.Drawing.Color.White;
            appearance10.BackColor2 = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 172 ) ) ) ), ( (int)( ( (byte)( 168 ) ) ) ), ( (int)( ( (byte)( 153 ) ) ) ) );
            appearance10.FontData.BoldAsString = "False";
            appearance10.ForeColor = System.Drawing.Color.Black;
            this.ultraExpandableGroupBox4.HeaderAppearance = appearance10;
            appearance14.BackColor = System.Drawing.Color.White;
            appearance14.BackColor2 = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 244 ) ) ) ), ( (int)( ( (byte)( 182 ) ) ) ), ( (int)( ( (byte)( 74 ) ) ) ) );
            this.ultraExpandableGroupBox4.HeaderHotTrackingAppearance = appearance14;
            this.ultraExpandableGroupBox4.Location = new System.Drawing.Point( 3, 414 );
            this.ultraExpandableGroupBox4.Name = "ultraExpandableGroupBox4";
            this.ultraExpandableGroupBox4.Size = new System.Drawing.Size( 167, 76 );
            this.ultraExpandableGroupBox4.TabIndex = 37;
            this.ultraExpandableGroupBox4.Text = "Job Cost & Billing";
            this.ultraExpandableGroupBox4.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            this.ultraExpandableGroupBox4.UseMnemonic = false;
            this.ultraExpandableGroupBox4.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2003;
            // 
            // ultraExpandableGroupBoxPanel4
            // 
            this.ultraExpandableGroupBoxPanel4.Controls.Add( this.btn_04_20_00_CostCenters );
            this.ultraExpandableGroupBoxPanel4.Controls.Add( this.btn_04_25_00_CostCodes );
            this.ultraExpandableGroupBoxPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraExpandableGroupBoxPanel4.Location = new System.Drawing.Point( 13, 20 );
            this.ultraExpandableGroupBoxPanel4.Name = "ultraExpandableGroupBoxPanel4";
            this.ultraExpandableGroupBoxPanel4.Size = new System.Drawing.Size( 151, 53 );
            this.ultraExpandableGroupBoxPanel4.TabIndex = 0;
            // 
            // uegbService
            // 
            appearance15.BackColor = System.Drawing.Color.White;
            appearance15.BackColor2 = System.Drawing.Color.White;
            this.uegbService.ContentAreaAppearance = appearance15;
            this.uegbService.Controls.Add( this.ultraExpandableGroupBoxPanel5 );
            this.uegbService.ExpandedSize = new System.Drawing.Size( 167, 62 );
            this.uegbService.ForeColor = System.Drawing.Color.Black;
            appearance16.BackColor = System.Drawing.Color.White;
            appearance16.BackColor2 = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 172 ) ) ) ), ( (int)( ( (byte)( 168 ) ) ) ), ( (int)( ( (byte)( 153 ) ) ) ) );
            appearance16.ForeColor = System.Drawing.Color.Black;
            this.uegbService.HeaderAppearance = appearance16;
            this.uegbService.Location = new System.Drawing.Point( 3, 496 );
            this.uegbService.Name = "uegbService";
            this.uegbService.Size = new System.Drawing.Size( 167, 62 );
            this.uegbService.TabIndex = 39;
            this.uegbService.Text = "Service";
            this.uegbService.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            this.uegbService.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2003;
            // 
            // ultraExpandableGroupBoxPanel5
            // 
            this.ultraExpandableGroupBoxPanel5.Controls.Add( this.lblServiceClasses );
            this.ultraExpandableGroupBoxPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraExpandableGroupBoxPanel5.Location = new System.Drawing.Point( 3, 20 );
            this.ultraExpandableGroupBoxPanel5.Name = "ultraExpandableGroupBoxPanel5";
            this.ultraExpandableGroupBoxPanel5.Size = new System.Drawing.Size( 161, 39 );
            this.ultraExpandableGroupBoxPanel5.TabIndex = 0;
            // 
            // lblServiceClasses
            // 
            this.lblServiceClasses.ActiveLinkColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 244 ) ) ) ), ( (int)( ( (byte)( 182 ) ) ) ), ( (int)( ( (byte)( 74 ) ) ) ) );
            this.lblServiceClasses.AutoSize = true;
            this.lblServiceClasses.BackColor = System.Drawing.Color.Transparent;
            this.lblServiceClasses.LinkArea = new System.Windows.Forms.LinkArea( 0, 20 );
            this.lblServiceClasses.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.lblServiceClasses.LinkColor = System.Drawing.Color.Black;
            this.lblServiceClasses.Location = new System.Drawing.Point( 10, 7 );
            this.lblServiceClasses.Margin = new System.Windows.Forms.Padding( 0 );
            this.lblServiceClasses.Name = "lblServiceClasses";
            this.lblServiceClasses.Padding = new System.Windows.Forms.Padding( 0, 5, 0, 0 );
            this.lblServiceClasses.Size = new System.Drawing.Size( 90, 23 );
            this.lblServiceClasses.TabIndex = 35;
            this.lblServiceClasses.TabStop = true;
            this.lblServiceClasses.Text = "Service Classes...";
            this.lblServiceClasses.UseCompatibleTextRendering = true;
            this.lblServiceClasses.VisitedLinkColor = System.Drawing.Color.Black;
            this.lblServiceClasses.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler( this.lblServiceClasses_LinkClicked );
            // 
            // ultraExpandableGroupBox2
            // 
            this.ultraExpandableGroupBox2.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left )
                        | System.Windows.Forms.AnchorStyles.Right ) ) );
            appearance17.BackColor = System.Drawing.Color.White;
            appearance17.BackColor2 = System.Drawing.Color.White;
            this.ultraExpandableGroupBox2.ContentAreaAppearance = appearance17;
            this.ultraExpandableGroupBox2.Controls.Add( this.ultraExpandableGroupBoxPanel2 );
            this.ultraExpandableGroupBox2.ExpandedSize = new System.Drawing.Size( 167, 90 );
            this.ultraExpandableGroupBox2.ForeColor = System.Drawing.Color.Black;
            appearance18.BackColor = System.Drawing.Color.White;
            appearance18.BackColor2 = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 172 ) ) ) ), ( (int)( ( (byte)( 168 ) ) ) ), ( (int)( ( (byte)( 153 ) ) ) ) );
            appearance18.ForeColor = System.Drawing.Color.Black;
            this.ultraExpandableGroupBox2.HeaderAppearance = appearance18;
            this.ultraExpandableGroupBox2.Location = new System.Drawing.Point( 3, 564 );
            this.ultraExpandableGroupBox2.Name = "ultraExpandableGroupBox2";
            this.ultraExpandableGroupBox2.Size = new System.Drawing.Size( 167, 90 );
            this.ultraExpandableGroupBox2.TabIndex = 38;
            this.ultraExpandableGroupBox2.Text = "List Utilities";
            this.ultraExpandableGroupBox2.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            this.ultraExpandableGroupBox2.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2003;
            // 
            // ultraExpandableGroupBoxPanel2
            // 
            this.ultraExpandableGroupBoxPanel2.Controls.Add( this.btn_04_91_00_Numbering );
            this.ultraExpandableGroupBoxPanel2.Controls.Add( this.lblDataMerge );
            this.ultraExpandableGroupBoxPanel2.Controls.Add( this.btn_04_90_00_Descriptions );
            this.ultraExpandableGroupBoxPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraExpandableGroupBoxPanel2.Location = new System.Drawing.Point( 3, 20 );
            this.ultraExpandableGroupBoxPanel2.Name = "ultraExpandableGroupBoxPanel2";
            this.ultraExpandableGroupBoxPanel2.Size = new System.Drawing.Size( 161, 67 );
            this.ultraExpandableGroupBoxPanel2.TabIndex = 0;
            // 
            // btn_04_91_00_Numbering
            // 
            this.btn_04_91_00_Numbering.ActiveLinkColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 244 ) ) ) ), ( (int)( ( (byte)( 182 ) ) ) ), ( (int)( ( (byte)( 74 ) ) ) ) );
            this.btn_04_91_00_Numbering.AutoSize = true;
            this.btn_04_91_00_Numbering.BackColor = System.Drawing.Color.Transparent;
            this.btn_04_91_00_Numbering.LinkArea = new System.Windows.Forms.LinkArea( 0, 20 );
            this.btn_04_91_00_Numbering.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.btn_04_91_00_Numbering.LinkColor = System.Drawing.Color.Black;
            this.btn_04_91_00_Numbering.Location = new System.Drawing.Point( 10, 42 );
            this.btn_04_91_00_Numbering.Margin = new System.Windows.Forms.Padding( 0 );
            this.btn_04_91_00_Numbering.Name = "btn_04_91_00_Numbering";
            this.btn_04_91_00_Numbering.Padding = new System.Windows.Forms.Padding( 0, 5, 0, 0 );
            this.btn_04_91_00_Numbering.Size = new System.Drawing.Size( 69, 23 );
            this.btn_04_91_00_Numbering.TabIndex = 36;
            this.btn_04_91_00_Numbering.TabStop = true;
            this.btn_04_91_00_Numbering.Text = "Numbering...";
            this.btn_04_91_00_Numbering.UseCompatibleTextRendering = true;
            this.btn_04_91_00_Numbering.VisitedLinkColor = System.Drawing.Color.Black;
            this.btn_04_91_00_Numbering.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler( this.btn_04_91_00_Numbering_LinkClicked );
            // 
            // ctrACTListMaintenance
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Controls.Add( this.flowLayoutPanel1 );
            this.Font = new System.Drawing.Font( "Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
            this.Name = "ctrACTListMaintenance";
            this.Size = new System.Drawing.Size( 174, 673 );
            this.Load += new System.EventHandler( this.ctrACTListMaintenance_Load );
            ( (System.ComponentModel.ISupportInitialize)( this.ultraExpandableGroupBox1 ) ).EndInit();
            this.ultraExpandableGroupBox1.ResumeLayout( false );
            this.ultraExpandableGroupBoxPanel1.ResumeLayout( false );
            this.ultraExpandableGroupBoxPanel1.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout( false );
            ( (System.ComponentModel.ISupportInitialize)( this.ultraExpandableGroupBox3 ) ).EndInit();
            this.ultraExpandableGroupBox3.ResumeLayout( false );
            this.ultraExpandableGroupBoxPanel3.ResumeLayout( false );
            this.ultraExpandableGroupBoxPanel3.PerformLayout();
            ( (System.ComponentModel.ISupportInitialize)( this.ultraExpandableGroupBox4 ) ).EndInit();
            this.ultraExpandableGroupBox4.ResumeLayout( false );
            this.ultraExpandableGroupBoxPanel4.ResumeLayout( false );
            this.ultraExpandableGroupBoxPanel4.PerformLayout();
            ( (System.ComponentModel.ISupportInitialize)( this.uegbService ) ).EndInit();
            this.uegbService.ResumeLayout( false );
            this.ultraExpandableGroupBoxPanel5.ResumeLayout( false );
            this.ultraExpandableGroupBoxPanel5.PerformLayout();
            ( (System.ComponentModel.ISupportInitialize)( this.ultraExpandableGroupBox2 ) ).EndInit();
            this.ultraExpandableGroupBox2.ResumeLayout( false );
            this.ultraExpandableGroupBoxPanel2.ResumeLayout( false );
            this.ultraExpandableGroupBoxPanel2.PerformLayout();
            this.ResumeLayout( false );
        }

		#endregion

        private System.Windows.Forms.LinkLabel btn_04_05_00_Categories;
        private System.Windows.Forms.LinkLabel btn_04_10_00_Certifications;
        private System.Windows.Forms.LinkLabel btn_04_15_00_Classes;
        private System.Windows.Forms.LinkLabel btn_04_20_00_CostCenters;
        private System.Windows.Forms.LinkLabel btn_04_25_00_CostCodes;
        private System.Windows.Forms.LinkLabel btn_04_30_00_Customers;
        private System.Windows.Forms.LinkLabel btn_04_40_00_Departments;
        private System.Windows.Forms.LinkLabel btn_04_45_00_Employees;
        private System.Windows.Forms.LinkLabel btn_04_50_00_EmployeeTypes;
        private System.Windows.Forms.LinkLabel btn_04_55_00_Locations;
        private System.Windows.Forms.LinkLabel btn_04_60_00_Manufacturers;
        private System.Windows.Forms.LinkLabel btn_04_65_00_ShippingMethods;
        private System.Windows.Forms.LinkLabel btn_04_70_00_StatusCodes;
        private System.Windows.Forms.LinkLabel btn_04_75_00_UnitsOfMeasure;
        private System.Windows.Forms.LinkLabel btn_04_85_00_Contractors;
        private System.Windows.Forms.LinkLabel btn_04_90_00_Descriptions;
        private Infragistics.Win.Misc.UltraExpandableGroupBox ultraExpandableGroupBox1;
        private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private Infragistics.Win.Misc.UltraExpandableGroupBox ultraExpandableGroupBox3;
        private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel3;
        private System.Windows.Forms.LinkLabel btnVendors;
        private Infragistics.Win.Misc.UltraExpandableGroupBox ultraExpandableGroupBox4;
        private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel4;
        private System.Windows.Forms.LinkLabel btn_NumberBlocks;
        private System.Windows.Forms.LinkLabel lblDataMerge;
        private Infragistics.Win.Misc.UltraExpandableGroupBox ultraExpandableGroupBox2;
        private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel2;
        private Infragistics.Win.Misc.UltraExpandableGroupBox uegbService;
        private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel5;
        private System.Windows.Forms.LinkLabel lblServiceClasses;
        private System.Windows.Forms.LinkLabel btn_04_91_00_Numbering;
    }
}
