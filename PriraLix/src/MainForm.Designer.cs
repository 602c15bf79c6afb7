using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace PriraLix
{
    public partial class MainForm : Form
    {
        private System.Windows.Forms.MenuStrip menuStrip;
        private System.Windows.Forms.ToolStrip toolStrip;
        private System.Windows.Forms.StatusStrip statusStrip;  
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;

        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel;        

        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem fileMenu;
        private System.Windows.Forms.ToolStripMenuItem newToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        
        private System.Windows.Forms.ToolStripMenuItem queriesMenu;
        private System.Windows.Forms.ToolStripMenuItem funeralsForTodayMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pendingFuneralsMenuItem;
        
        private System.Windows.Forms.ToolStripMenuItem viewMenu;
        private System.Windows.Forms.ToolStripMenuItem toolBarToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem statusBarToolStripMenuItem;
        
        private System.Windows.Forms.ToolStripMenuItem configurationMenu;
        private System.Windows.Forms.ToolStripMenuItem optionsToolStripMenuItem;
        
        private System.Windows.Forms.ToolStripMenuItem windowsMenu;
        private System.Windows.Forms.ToolStripMenuItem newWindowToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem closeAllToolStripMenuItem;
        
        private System.Windows.Forms.ToolStripMenuItem helpMenu;
        private System.Windows.Forms.ToolStripMenuItem indexToolStripMenuItem;
        
        private System.Windows.Forms.ToolStripButton newToolStripButton;
        private System.Windows.Forms.ToolStripButton openToolStripButton;
        private System.Windows.Forms.ToolStripButton printPreviewToolStripButton;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.ToolStripMenuItem setGCTToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem vehicleAdministrationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem setupPackagesToolStripMenuItem;
        
        private System.Windows.Forms.ToolStripMenuItem vehicleDriverToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mediAHouseAdministrationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem casketAdministrationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem wreathAdministrationToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem servicesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem casketsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem wreathsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pamphletSetupToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem funeralAnnouncementsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem outstandingAdvertisementsToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem transactionToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem createInvoiceToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem payInvoiceToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem bandAdministrationToolStripMenuItem;
        private ToolStripMenuItem videographerAdministrationToolStripMenuItem;
        private ToolStripMenuItem billPaymentsToolStripMenuItem;
        private ToolStripMenuItem editFuneralToolStripMenuItem;
        private ToolStripMenuItem unpaidInvoiceToolStripMenuItem;
        private ToolStripMenuItem funeralTotalsByMonthToolStripMenuItem;
        private ToolStripMenuItem funeralTotalsByDateToolStripMenuItem;
        private ToolStripMenuItem salesReportByMonthToolStripMenuItem;
        private ToolStripMenuItem salesByDateToolStripMenuItem;
        private ToolStripMenuItem salesByYearToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem1;
        private ToolStripSeparator toolStripMenuItem2;
        private ToolStripMenuItem wreathsSoldToolStripMenuItem;
        private ToolStripMenuItem wreathSalesToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem3;
        private ToolStripMenuItem casketsSoldToolStripMenuItem;
        private ToolStripMenuItem packagesSoldToolStripMenuItem;
        private ToolStripMenuItem reportsMenu;
        private ToolStripMenuItem logOutToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem4;
        private ToolStripMenuItem emailSetupToolStripMenuItem;
        
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {            
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.fileMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.newToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editFuneralToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.logOutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.servicesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.casketsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.wreathsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.transactionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.createInvoiceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.payInvoiceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.unpaidInvoiceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.billPaymentsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.queriesMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.funeralsForTodayMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pendingFuneralsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.funeralAnnouncementsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.outstandingAdvertisementsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.reportsMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.funeralTotalsByMonthToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.funeralTotalsByDateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.salesReportByMonthToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.salesByDateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.salesByYearToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.wreathsSoldToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.wreathSalesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.casketsSoldToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.packagesSoldToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.configurationMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.optionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.vehicleAdministrationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.setupPackagesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.vehicleDriverToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mediAHouseAdministrationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.setGCTToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.casketAdministrationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.wreathAdministrationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pamphletSetupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bandAdministrationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.videographerAdministrationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.emailSetupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolBarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.statusBarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.windowsMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.newWindowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.closeAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.indexToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.newToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.openToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.printPreviewToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.menuStrip.SuspendLayout();
            this.toolStrip.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip
            // 
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileMenu,
            this.servicesToolStripMenuItem,
            this.transactionToolStripMenuItem,
            this.queriesMenu,
            this.reportsMenu,
            this.configurationMenu,
            this.viewMenu,
            this.windowsMenu,
            this.helpMenu});
            this.menuStrip.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.menuStrip.Location = new System.Drawing.Point(0, 0);
            this.menuStrip.MdiWindowListItem = this.windowsMenu;
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.Size = new System.Drawing.Size(863, 24);
            this.menuStrip.TabIndex = 0;
            this.menuStrip.Text = "MenuStrip";
            // 
            // fileMenu
            // 
            this.fileMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newToolStripMenuItem,
            this.editFuneralToolStripMenuItem,
            this.toolStripSeparator5,
            this.logOutToolStripMenuItem,
            this.toolStripMenuItem4,
            this.exitToolStripMenuItem});
            this.fileMenu.ImageTransparentColor = System.Drawing.SystemColors.ActiveBorder;
            this.fileMenu.Name = "fileMenu";
            this.fileMenu.Size = new System.Drawing.Size(37, 20);
            this.fileMenu.Text = "&File";
            // 
            // newToolStripMenuItem
            // 
            this.newToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("newToolStripMenuItem.Image")));
            this.newToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Black;
            this.newToolStripMenuItem.Name = "newToolStripMenuItem";
            this.newToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.N | System.Windows.Forms.Keys.Control;
            this.newToolStripMenuItem.Size = new System.Drawing.Size(183, 22);
            this.newToolStripMenuItem.Text = "&New Funeral";
            this.newToolStripMenuItem.Click += new System.EventHandler(this.ShowNewForm);
            // 
            // editFuneralToolStripMenuItem
            // 
            this.editFuneralToolStripMenuItem.Name = "editFuneralToolStripMenuItem";
            this.editFuneralToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.E | System.Windows.Forms.Keys.Control;
            this.editFuneralToolStripMenuItem.Size = new System.Drawing.Size(183, 22);
            this.editFuneralToolStripMenuItem.Text = "E&dit Funeral";
            this.editFuneralToolStripMenuItem.Click += new System.EventHandler(this.editFuneralToolStripMenuItem_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(180, 6);
            // 
            // logOutToolStripMenuItem
            // 
            this.logOutToolStripMenuItem.Name = "logOutToolStripMenuItem";
            this.logOutToolStripMenuItem.Size = new System.Drawing.Size(183, 22);
            this.logOutToolStripMenuItem.Text = "&Log Out";
            this.logOutToolStripMenuItem.Click += new System.EventHandler(this.logOutToolStripMenuItem_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(180, 6);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(183, 22);
            this.exitToolStripMenuItem.Text = "E&xit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.ExitToolsStripMenuItem_Click);
            // 
            // servicesToolStripMenuItem
            // 
            this.servicesToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.casketsToolStripMenuItem,
            this.wreathsToolStripMenuItem});
            this.servicesToolStripMenuItem.Name = "servicesToolStripMenuItem";
            this.servicesToolStripMenuItem.Size = new System.Drawing.Size(61, 20);
            this.servicesToolStripMenuItem.Text = "&Services";
            this.servicesToolStripMenuItem.Visible = false;
            // 
            // casketsToolStripMenuItem
            // 
            this.casketsToolStripMenuItem.Name = "casketsToolStripMenuItem";
            this.casketsToolStripMenuItem.Size = new System.Drawing.Size(117, 22);
            this.casketsToolStripMenuItem.Text = "&Caskets";
            this.casketsToolStripMenuItem.Click += new System.EventHandler(this.casketsToolStripMenuItem_Click);
            // 
            // wreathsToolStripMenuItem
            // 
            this.wreathsToolStripMenuItem.Name = "wreathsToolStripMenuItem";
            this.wreathsToolStripMenuItem.Size = new System.Drawing.Size(117, 22);
            this.wreathsToolStripMenuItem.Text = "&Wreaths";
            this.wreathsToolStripMenuItem.Click += new System.EventHandler(this.wreathsToolStripMenuItem_Click);
            // 
            // transactionToolStripMenuItem
            // 
            this.transactionToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.createInvoiceToolStripMenuItem,
            this.payInvoiceToolStripMenuItem,
            this.unpaidInvoiceToolStripMenuItem,
            this.billPaymentsToolStripMenuItem});
            this.transactionToolStripMenuItem.Name = "transactionToolStripMenuItem";
            this.transactionToolStripMenuItem.Size = new System.Drawing.Size(81, 20);
            this.transactionToolStripMenuItem.Text = "&Transaction";
            // 
            // createInvoiceToolStripMenuItem
            // 
            this.createInvoiceToolStripMenuItem.Name = "createInvoiceToolStripMenuItem";
            this.createInvoiceToolStripMenuItem.Size = new System.Drawing.Size(158, 22);
            this.createInvoiceToolStripMenuItem.Text = "&Create Invoice";
            this.createInvoiceToolStripMenuItem.Click += new System.EventHandler(this.createInvoiceToolStripMenuItem_Click);
            // 
            // payInvoiceToolStripMenuItem
            // 
            this.payInvoiceToolStripMenuItem.Name = "payInvoiceToolStripMenuItem";
            this.payInvoiceToolStripMenuItem.Size = new System.Drawing.Size(158, 22);
            this.payInvoiceToolStripMenuItem.Text = "&Manage Invoice";
            this.payInvoiceToolStripMenuItem.Click += new System.EventHandler(this.payInvoiceToolStripMenuItem_Click);
            // 
            // unpaidInvoiceToolStripMenuItem
            // 
            this.unpaidInvoiceToolStripMenuItem.Name = "unpaidInvoiceToolStripMenuItem";
            this.unpaidInvoiceToolStripMenuItem.Size = new System.Drawing.Size(158, 22);
            this.unpaidInvoiceToolStripMenuItem.Text = "&Unpaid Invoice";
            this.unpaidInvoiceToolStripMenuItem.Click += new System.EventHandler(this.unpaidInvoiceToolStripMenuItem_Click);
            // 
            // billPaymentsToolStripMenuItem
            // 
            this.billPaymentsToolStripMenuItem.Name = "billPaymentsToolStripMenuItem";
            this.billPaymentsToolStripMenuItem.Size = new System.Drawing.Size(158, 22);
            this.billPaymentsToolStripMenuItem.Text = "&Bill Payments";
            this.billPaymentsToolStripMenuItem.Click += new System.EventHandler(this.billPaymentsToolStripMenuItem_Click);
            // 
            // queriesMenu
            // 
            this.queriesMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.funeralsForTodayMenuItem,
            this.pendingFuneralsMenuItem,
            this.toolStripSeparator6,
            this.funeralAnnouncementsToolStripMenuItem,
            this.outstandingAdvertisementsToolStripMenuItem});
            this.queriesMenu.Name = "queriesMenu";
            this.queriesMenu.Size = new System.Drawing.Size(59, 20);
            this.queriesMenu.Text = "&Queries";
            this.queriesMenu.DropDownOpening += new System.EventHandler(this.queriesMenu_DropDownOpening);
            this.queriesMenu.Click += new System.EventHandler(this.queriesMenu_Click);
            // 
            // funeralsForTodayMenuItem
            // 
            this.funeralsForTodayMenuItem.ImageTransparentColor = System.Drawing.Color.Black;
            this.funeralsForTodayMenuItem.Name = "funeralsForTodayMenuItem";
            this.funeralsForTodayMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Z | System.Windows.Forms.Keys.Control;
            this.funeralsForTodayMenuItem.Size = new System.Drawing.Size(225, 22);
            this.funeralsForTodayMenuItem.Text = "Funerals for &Today ";
            this.funeralsForTodayMenuItem.Click += new System.EventHandler(this.funeralsForTodayMenuItem_Click);
            // 
            // pendingFuneralsMenuItem
            // 
            this.pendingFuneralsMenuItem.ImageTransparentColor = System.Drawing.Color.Black;
            this.pendingFuneralsMenuItem.Name = "pendingFuneralsMenuItem";
            this.pendingFuneralsMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Y)));
            this.pendingFuneralsMenuItem.Size = new System.Drawing.Size(225, 22);
            this.pendingFuneralsMenuItem.Text = "&Pending Funerals";
            this.pendingFuneralsMenuItem.Click += new System.EventHandler(this.pendingFuneralsMenuItem_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(222, 6);
            // 
            // funeralAnnouncementsToolStripMenuItem
            // 
            this.funeralAnnouncementsToolStripMenuItem.Name = "funeralAnnouncementsToolStripMenuItem";
            this.funeralAnnouncementsToolStripMenuItem.Size = new System.Drawing.Size(225, 22);
            this.funeralAnnouncementsToolStripMenuItem.Text = "Funeral &Announcements";
            this.funeralAnnouncementsToolStripMenuItem.Visible = false;
            this.funeralAnnouncementsToolStripMenuItem.Click += new System.EventHandler(this.funeralAnnouncementsToolStripMenuItem_Click);
            // 
            // outstandingAdvertisementsToolStripMenuItem
            // 
            this.outstandingAdvertisementsToolStripMenuItem.Name = "outstandingAdvertisementsToolStripMenuItem";
            this.outstandingAdvertisementsToolStripMenuItem.Size = new System.Drawing.Size(225, 22);
            this.outstandingAdvertisementsToolStripMenuItem.Text = "&Outstanding Advertisements";
            this.outstandingAdvertisementsToolStripMenuItem.Click += new System.EventHandler(this.outstandingAdvertisementsToolStripMenuItem_Click);
            // 
            // reportsMenu
            // 
            this.reportsMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.funeralTotalsByMonthToolStripMenuItem,
            this.funeralTotalsByDateToolStripMenuItem,
            this.toolStripMenuItem1,
            this.salesReportByMonthToolStripMenuItem,
            this.salesByDateToolStripMenuItem,
            this.salesByYearToolStripMenuItem,
            this.toolStripMenuItem2,
            this.wreathsSoldToolStripMenuItem,
            this.wreathSalesToolStripMenuItem,
            this.toolStripMenuItem3,
            this.casketsSoldToolStripMenuItem,
            this.packagesSoldToolStripMenuItem});
            this.reportsMenu.Name = "reportsMenu";
            this.reportsMenu.Size = new System.Drawing.Size(59, 20);
            this.reportsMenu.Text = "&Reports";
            // 
            // funeralTotalsByMonthToolStripMenuItem
            // 
            this.funeralTotalsByMonthToolStripMenuItem.Name = "funeralTotalsByMonthToolStripMenuItem";
            this.funeralTotalsByMonthToolStripMenuItem.Size = new System.Drawing.Size(209, 22);
            this.funeralTotalsByMonthToolStripMenuItem.Text = "Funeral Counts by Month";
            this.funeralTotalsByMonthToolStripMenuItem.Click += new System.EventHandler(this.funeralTotalsByMonthToolStripMenuItem_Click);
            // 
            // funeralTotalsByDateToolStripMenuItem
            // 
            this.funeralTotalsByDateToolStripMenuItem.Name = "funeralTotalsByDateToolStripMenuItem";
            this.funeralTotalsByDateToolStripMenuItem.Size = new System.Drawing.Size(209, 22);
            this.funeralTotalsByDateToolStripMenuItem.Text = "Funeral Counts by Date";
            this.funeralTotalsByDateToolStripMenuItem.Click += new System.EventHandler(this.funeralTotalsByDateToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(206, 6);
            // 
            // salesReportByMonthToolStripMenuItem
            // 
            this.salesReportByMonthToolStripMenuItem.Name = "salesReportByMonthToolStripMenuItem";
            this.salesReportByMonthToolStripMenuItem.Size = new System.Drawing.Size(209, 22);
            this.salesReportByMonthToolStripMenuItem.Text = "Sales by Month";
            this.salesReportByMonthToolStripMenuItem.Click += new System.EventHandler(this.salesReportByMonthToolStripMenuItem_Click);
            // 
            // salesByDateToolStripMenuItem
            // 
            this.salesByDateToolStripMenuItem.Name = "salesByDateToolStripMenuItem";
            this.salesByDateToolStripMenuItem.Size = new System.Drawing.Size(209, 22);
            this.salesByDateToolStripMenuItem.Text = "Sales by Date";
            this.salesByDateToolStripMenuItem.Click += new System.EventHandler(this.salesByDateToolStripMenuItem_Click);
            // 
            // salesByYearToolStripMenuItem
            // 
            this.salesByYearToolStripMenuItem.Name = "salesByYearToolStripMenuItem";
            this.salesByYearToolStripMenuItem.Size = new System.Drawing.Size(209, 22);
            this.salesByYearToolStripMenuItem.Text = "Sales by Year";
            this.salesByYearToolStripMenuItem.Click += new System.EventHandler(this.salesByYearToolStripMenuItem_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(206, 6);
            // 
            // wreathsSoldToolStripMenuItem
            // 
            this.wreathsSoldToolStripMenuItem.Name = "wreathsSoldToolStripMenuItem";
            this.wreathsSoldToolStripMenuItem.Size = new System.Drawing.Size(209, 22);
            this.wreathsSoldToolStripMenuItem.Text = "&Wreaths Sold";
            this.wreathsSoldToolStripMenuItem.Click += new System.EventHandler(this.wreathsSoldToolStripMenuItem_Click);
            // 
            // wreathSalesToolStripMenuItem
            // 
            this.wreathSalesToolStripMenuItem.Name = "wreathSalesToolStripMenuItem";
            this.wreathSalesToolStripMenuItem.Size = new System.Drawing.Size(209, 22);
            this.wreathSalesToolStripMenuItem.Text = "&Wreath Sales";
            this.wreathSalesToolStripMenuItem.Click += new System.EventHandler(this.wreathSalesToolStripMenuItem_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(206, 6);
            // 
            // casketsSoldToolStripMenuItem
            // 
            this.casketsSoldToolStripMenuItem.Name = "casketsSoldToolStripMenuItem";
            this.casketsSoldToolStripMenuItem.Size = new System.Drawing.Size(209, 22);
            this.casketsSoldToolStripMenuItem.Text = "&Caskets Sold";
            this.casketsSoldToolStripMenuItem.Click += new System.EventHandler(this.casketsSoldToolStripMenuItem_Click);
            // 
            // packagesSoldToolStripMenuItem
            // 
            this.packagesSoldToolStripMenuItem.Name = "packagesSoldToolStripMenuItem";
            this.packagesSoldToolStripMenuItem.Size = new System.Drawing.Size(209, 22);
            this.packagesSoldToolStripMenuItem.Text = "&Packages Sales";
            this.packagesSoldToolStripMenuItem.Click += new System.EventHandler(this.packagesSoldToolStripMenuItem_Click);
            // 
            // configurationMenu
            // 
            this.configurationMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.optionsToolStripMenuItem,
            this.vehicleAdministrationToolStripMenuItem,
            this.setupPackagesToolStripMenuItem,
            this.vehicleDriverToolStripMenuItem,
            this.mediAHouseAdministrationToolStripMenuItem,
            this.setGCTToolStripMenuItem,
            this.casketAdministrationToolStripMenuItem,
            this.wreathAdministrationToolStripMenuItem,
            this.pamphletSetupToolStripMenuItem,
            this.bandAdministrationToolStripMenuItem,
            this.videographerAdministrationToolStripMenuItem,
            this.emailSetupToolStripMenuItem});
            this.configurationMenu.Name = "configurationMenu";
            this.configurationMenu.Size = new System.Drawing.Size(93, 20);
            this.configurationMenu.Text = "&Configuration";
            // 
            // optionsToolStripMenuItem
            // 
            this.optionsToolStripMenuItem.Name = "optionsToolStripMenuItem";
            this.optionsToolStripMenuItem.Size = new System.Drawing.Size(238, 22);
            this.optionsToolStripMenuItem.Text = "&User and Group Administration";
            this.optionsToolStripMenuItem.Click += new System.EventHandler(this.optionsToolStripMenuItem_Click);
            // 
            // vehicleAdministrationToolStripMenuItem
            // 
            this.vehicleAdministrationToolStripMenuItem.Name = "vehicleAdministrationToolStripMenuItem";
            this.vehicleAdministrationToolStripMenuItem.Size = new System.Drawing.Size(238, 22);
            this.vehicleAdministrationToolStripMenuItem.Text = "&Vehicle Administration";
            this.vehicleAdministrationToolStripMenuItem.Click += new System.EventHandler(this.vehicleAdministrationToolStripMenuItem_Click);
            // 
            // setupPackagesToolStripMenuItem
            // 
            this.setupPackagesToolStripMenuItem.Name = "setupPackagesToolStripMenuItem";
            this.setupPackagesToolStripMenuItem.Size = new System.Drawing.Size(238, 22);
            this.setupPackagesToolStripMenuItem.Text = "&Packages Administration";
            this.setupPackagesToolStripMenuItem.Click += new System.EventHandler(this.setupPackagesToolStripMenuItem_Click);
            // 
            // vehicleDriverToolStripMenuItem
            // 
            this.vehicleDriverToolStripMenuItem.Name = "vehicleDriverToolStripMenuItem";
            this.vehicleDriverToolStripMenuItem.Size = new System.Drawing.Size(238, 22);
            this.vehicleDriverToolStripMenuItem.Text = "&Driver Administration";
            this.vehicleDriverToolStripMenuItem.Click += new System.EventHandler(this.vehicleDriverToolStripMenuItem_Click);
            // 
            // mediAHouseAdministrationToolStripMenuItem
            // 
            this.mediAHouseAdministrationToolStripMenuItem.Name = "mediAHouseAdministrationToolStripMenuItem";
            this.mediAHouseAdministrationToolStripMenuItem.Size = new System.Drawing.Size(238, 22);
            this.mediAHouseAdministrationToolStripMenuItem.Text = "&Media House Administration";
            this.mediAHouseAdministrationToolStripMenuItem.Click += new System.EventHandler(this.mediAHouseAdministrationToolStripMenuItem_Click);
            // 
            // setGCTToolStripMenuItem
            // 
            this.setGCTToolStripMenuItem.Name = "setGCTToolStripMenuItem";
            this.setGCTToolStripMenuItem.Size = new System.Drawing.Size(238, 22);
            this.setGCTToolStripMenuItem.Text = "&GCT Setup";
            this.setGCTToolStripMenuItem.Click += new System.EventHandler(this.setGCTToolStripMenuItem_Click);
            // 
            // casketAdministrationToolStripMenuItem
            // 
            this.casketAdministrationToolStripMenuItem.Name = "casketAdministrationToolStripMenuItem";
            this.casketAdministrationToolStripMenuItem.Size = new System.Drawing.Size(238, 22);
            this.casketAdministrationToolStripMenuItem.Text = "&Casket Administration";
            this.casketAdministrationToolStripMenuItem.Click += new System.EventHandler(this.casketAdministrationToolStripMenuItem_Click);
            // 
            // wreathAdministrationToolStripMenuItem
            // 
            this.wreathAdministrationToolStripMenuItem.Name = "wreathAdministrationToolStripMenuItem";
            this.wreathAdministrationToolStripMenuItem.Size = new System.Drawing.Size(238, 22);
            this.wreathAdministrationToolStripMenuItem.Text = "&Wreath Administration";
            this.wreathAdministrationToolStripMenuItem.Click += new System.EventHandler(this.wreathAdministrationToolStripMenuItem_Click);
            // 
            // pamphletSetupToolStripMenuItem
            // 
            this.pamphletSetupToolStripMenuItem.Name = "pamphletSetupToolStripMenuItem";
            this.pamphletSetupToolStripMenuItem.Size = new System.Drawing.Size(238, 22);
            this.pamphletSetupToolStripMenuItem.Text = "&Accessories Setup";
            this.pamphletSetupToolStripMenuItem.Click += new System.EventHandler(this.pamphletSetupToolStripMenuItem_Click);
            // 
            // bandAdministrationToolStripMenuItem
            // 
            this.bandAdministrationToolStripMenuItem.Name = "bandAdministrationToolStripMenuItem";
            this.bandAdministrationToolStripMenuItem.Size = new System.Drawing.Size(238, 22);
            this.bandAdministrationToolStripMenuItem.Text = "Band Administration";
            this.bandAdministrationToolStripMenuItem.Click += new System.EventHandler(this.bandAdministrationToolStripMenuItem_Click);
            // 
            // videographerAdministrationToolStripMenuItem
            // 
            this.videographerAdministrationToolStripMenuItem.Name = "videographerAdministrationToolStripMenuItem";
            this.videographerAdministrationToolStripMenuItem.Size = new System.Drawing.Size(238, 22);
            this.videographerAdministrationToolStripMenuItem.Text = "Videographer Administration";
            this.videographerAdministrationToolStripMenuItem.Click += new System.EventHandler(this.videographerAdministrationToolStripMenuItem_Click);
            // 
            // emailSetupToolStripMenuItem
            // 
            this.emailSetupToolStripMenuItem.Name = "emailSetupToolStripMenuItem";
            this.emailSetupToolStripMenuItem.Size = new System.Drawing.Size(238, 22);
            this.emailSetupToolStripMenuItem.Text = "&Email Setup";
            this.emailSetupToolStripMenuItem.Click += new System.EventHandler(this.emailSetupToolStripMenuItem_Click);
            // 
            // viewMenu
            // 
            this.viewMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolBarToolStripMenuItem,
            this.statusBarToolStripMenuItem});
            this.viewMenu.Name = "viewMenu";
            this.viewMenu.Size = new System.Drawing.Size(44, 20);
            this.viewMenu.Text = "&View";
            this.viewMenu.Visible = false;
            // 
            // toolBarToolStripMenuItem
            // 
            this.toolBarToolStripMenuItem.Checked = true;
            this.toolBarToolStripMenuItem.CheckOnClick = true;
            this.toolBarToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.toolBarToolStripMenuItem.Name = "toolBarToolStripMenuItem";
            this.toolBarToolStripMenuItem.Size = new System.Drawing.Size(126, 22);
            this.toolBarToolStripMenuItem.Text = "&Toolbar";
            this.toolBarToolStripMenuItem.Click += new System.EventHandler(this.ToolBarToolStripMenuItem_Click);
            // 
            // statusBarToolStripMenuItem
            // 
            this.statusBarToolStripMenuItem.Checked = true;
            this.statusBarToolStripMenuItem.CheckOnClick = true;
            this.statusBarToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.statusBarToolStripMenuItem.Name = "statusBarToolStripMenuItem";
            this.statusBarToolStripMenuItem.Size = new System.Drawing.Size(126, 22);
            this.statusBarToolStripMenuItem.Text = "&Status Bar";
            this.statusBarToolStripMenuItem.Click += new System.EventHandler(this.StatusBarToolStripMenuItem_Click);
            // 
            // windowsMenu
            // 
            this.windowsMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newWindowToolStripMenuItem,
            this.closeAllToolStripMenuItem});
            this.windowsMenu.Name = "windowsMenu";
            this.windowsMenu.Size = new System.Drawing.Size(68, 20);
            this.windowsMenu.Text = "&Windows";
            this.windowsMenu.Click += new System.EventHandler(this.windowsMenu_Click);
            // 
            // newWindowToolStripMenuItem
            // 
            this.newWindowToolStripMenuItem.Name = "newWindowToolStripMenuItem";
            this.newWindowToolStripMenuItem.Size = new System.Drawing.Size(187, 22);
            this.newWindowToolStripMenuItem.Text = "&New Funeral Window";
            this.newWindowToolStripMenuItem.Visible = false;
            this.newWindowToolStripMenuItem.Click += new System.EventHandler(this.ShowNewForm);
            // 
            // closeAllToolStripMenuItem
            // 
            this.closeAllToolStripMenuItem.Name = "closeAllToolStripMenuItem";
            this.closeAllToolStripMenuItem.Size = new System.Drawing.Size(187, 22);
            this.closeAllToolStripMenuItem.Text = "C&lose All";
            this.closeAllToolStripMenuItem.Click += new System.EventHandler(this.CloseAllToolStripMenuItem_Click);
            // 
            // helpMenu
            // 
            this.helpMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.indexToolStripMenuItem,
            this.toolStripSeparator8,
            this.aboutToolStripMenuItem});
            this.helpMenu.Name = "helpMenu";
            this.helpMenu.Size = new System.Drawing.Size(44, 20);
            this.helpMenu.Text = "&Help";
            // 
            // indexToolStripMenuItem
            // 
            this.indexToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("indexToolStripMenuItem.Image")));
            this.indexToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Black;
            this.indexToolStripMenuItem.Name = "indexToolStripMenuItem";
            this.indexToolStripMenuItem.Size = new System.Drawing.Size(127, 22);
            this.indexToolStripMenuItem.Text = "&View Help";
            this.indexToolStripMenuItem.Click += new System.EventHandler(this.indexToolStripMenuItem_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(124, 6);
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(127, 22);
            this.aboutToolStripMenuItem.Text = "&About ...";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(219, 6);
            // 
            // toolStrip
            // 
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newToolStripButton,
            this.openToolStripButton,
            this.toolStripSeparator1,
            this.printPreviewToolStripButton});
            this.toolStrip.Location = new System.Drawing.Point(0, 24);
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.Size = new System.Drawing.Size(863, 25);
            this.toolStrip.TabIndex = 1;
            this.toolStrip.Text = "ToolStrip";
            this.toolStrip.Visible = false;
            // 
            // newToolStripButton
            // 
            this.newToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.newToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("newToolStripButton.Image")));
            this.newToolStripButton.ImageTransparentColor = System.Drawing.Color.Black;
            this.newToolStripButton.Name = "newToolStripButton";
            this.newToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.newToolStripButton.Text = "New Funeral";
            this.newToolStripButton.Click += new System.EventHandler(this.ShowNewForm);
            // 
            // openToolStripButton
            // 
            this.openToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.openToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("openToolStripButton.Image")));
            this.openToolStripButton.ImageTransparentColor = System.Drawing.Color.Black;
            this.openToolStripButton.Name = "openToolStripButton";
            this.openToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.openToolStripButton.Text = "Open Funerals";
            this.openToolStripButton.Click += new System.EventHandler(this.OpenFile);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // printPreviewToolStripButton
            // 
            this.printPreviewToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.printPreviewToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("printPreviewToolStripButton.Image")));
            this.printPreviewToolStripButton.ImageTransparentColor = System.Drawing.Color.Black;
            this.printPreviewToolStripButton.Name = "printPreviewToolStripButton";
            this.printPreviewToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.printPreviewToolStripButton.Text = "Today\'s Funerals";
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel});
            this.statusStrip.Location = new System.Drawing.Point(0, 412);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(863, 22);
            this.statusStrip.TabIndex = 2;
            this.statusStrip.Text = "StatusStrip";
            // 
            // toolStripStatusLabel
            // 
            this.toolStripStatusLabel.Name = "toolStripStatusLabel";
            this.toolStripStatusLabel.Size = new System.Drawing.Size(39, 17);
            this.toolStripStatusLabel.Text = "Status";
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(863, 434);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.toolStrip);
            this.Controls.Add(this.menuStrip);
            this.IsMdiContainer = true;
            this.KeyPreview = true;
            this.MainMenuStrip = this.menuStrip;
            this.MaximizeBox = false;
            this.Name = "MainForm";
            this.Text = "NS Funeral Parlour";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.Shown += new System.EventHandler(this.MainForm_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MainForm_KeyDown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.MainForm_KeyUp);
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
