/*
 * MainForm is the MDI container that hosts every other window of the application and controls
 * logon and per-user menu visibility. When it is first shown it puts a BackgroundForm child behind
 * all others, calls DrareDor.Utilities.ShowApp, shows a modal LogonForm, and passes the returned
 * user to showMainformMenus. showMainformMenus reads the user's allowed menu names from the
 * database, hides every leaf item under the top-level menus at positions 1 to 5, then shows only
 * the named ones. Most menu handlers follow one pattern: create a child form, set TopMost and a
 * caption, ask DrareDor.Utilities.isChildFormLoaded about it, and only if that returns false style
 * it, attach it to this container and show it. USER_ID and showMainMenu are state shared by logon,
 * log out and menu filtering, and Log Out repeats the logon and menu steps after closing every
 * child except the background.
 */
using System;
using System.Collections;
using System.Linq;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace PriraLix
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Name of the logged-on user, taken from LogonForm.USER after each logon and used both for
        /// the caption and for the menu query. It stays empty until the first logon dialog closes.
        /// </summary>
        private String USER_ID = "";
        /// <summary>
        /// Flag written by showMenus when a leaf item under the menu being scanned matches a name.
        /// showMainformMenus clears it before each showMenus call and reads it right after, so it
        /// only holds a meaningful value between those two steps.
        /// </summary>
        private bool showMainMenu = false;
        /// <summary>
        /// Base caption. MainForm_Load sets it alone; after logon the user is appended in brackets,
        /// so for user "clerk" MainForm_Shown produces APP_CAPTION + " - [CLERK]".
        /// </summary>
        private string APP_CAPTION = "Sollezo FHMS v" + Application.ProductVersion;

        /// <summary>
        /// Windows Forms needs a single-threaded apartment on the UI thread for common dialogs such
        /// as OpenFileDialog. Application.Run keeps the message loop going until this form closes
        /// or Application.Exit is called.
        /// </summary>
        [STAThread]
        private static void Main()
        {
            Application.Run(new MainForm());
        }
        
        /// <summary>
        /// Only builds the designer layout. Logon does not happen here; it runs in MainForm_Shown,
        /// so the container is already on screen when the logon dialog appears.
        /// </summary>
        public MainForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Walks the control tree depth-first, children before the control itself. When it reaches
        /// the control that has focus, it calls SelectNextControl with forward, tab-stop-only,
        /// nested and wrap all true, so focus moves to the next tab stop anywhere inside this form
        /// and wraps from the last one back to the first. Any exception thrown during the walk is
        /// caught and ignored.
        /// </summary>
        private void gotoNextField(Control sender)
        {
            try
            {
                // Recursing first lets a focused control be found however deeply it is nested in
                // panels or group boxes.
                if (sender.HasChildren == true)
                {
                    foreach (Control child in sender.Controls)
                    {
                        gotoNextField(child);
                    }
                }

                if (sender.Focused == true)
                {
                    this.SelectNextControl(sender, true, true, true, true);
                }
            }
            catch 
            { 
            }
        }

        /// <summary>
        /// Sets the text of the status strip item at position indx. The designer adds exactly one
        /// item, toolStripStatusLabel, so 0 is the only index that exists, and any other value
        /// makes the collection indexer throw ArgumentOutOfRangeException. The method is public, so
        /// code outside this class can set the status text.
        /// </summary>
        public void setStatusStrip(int indx, String sText)
        {
            statusStrip.Items[indx].Text = sText;
        }

        // Show new MDI child window.
        private void ShowNewForm(object sender, EventArgs e)
        {
            // Handles the New Funeral menu item (Ctrl+N), the toolbar button, and the New Funeral
            // Window item, which the designer sets to hidden. The form must be created before the
            // duplicate check because isChildFormLoaded takes the instance.
            Form childForm = new FuneralControlForm();
            childForm.TopMost = true;
            childForm.Text = "Add Funeral Information";

            // When isChildFormLoaded reports a match among the open MDI children, the new instance
            // is dropped without being shown. Setting the local to null only releases this
            // reference.
            if (DrareDor.Utilities.isChildFormLoaded(childForm, this.MdiChildren) == true)
            {
                childForm = null;
                return;
            }
            else
            {
                DrareDor.Utilities.setControlStyle(childForm, childForm);

                // With KeyPreview on, the child form raises KeyDown before its focused control
                // does, and the event is routed to KeyClick in this class. This is the only child
                // form that gets this hookup.
                childForm.KeyPreview = true;
                childForm.KeyDown += new KeyEventHandler(KeyClick);
                // MdiParent has to be set before Show so the form opens inside this container
                // rather than as a separate top-level window.
                childForm.MdiParent = this;
                childForm.Show();
            }
        }

        /// <summary>
        /// Handles the Open Funerals toolbar button; the designer hides that toolbar. The dialog
        /// starts in the user's documents folder (SpecialFolder.Personal). It offers two filter
        /// entries, .txt files first, and the first entry is selected by default.
        /// </summary>
        private void OpenFile(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();

            openFileDialog.InitialDirectory = System.Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            openFileDialog.Filter = "Text Files (*.txt)|*.txt|All Files (*.*)|*.*";
            if (openFileDialog.ShowDialog(this) == DialogResult.OK)
            {
                string FileName = openFileDialog.FileName;
            }
        }

        /// <summary>
        /// Shows a save dialog with the same starting folder and the same two filter entries as
        /// OpenFile.
        /// </summary>
        private void SaveAsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveFileDialog = new SaveFileDialog();

            saveFileDialog.InitialDirectory = System.Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            saveFileDialog.Filter = "Text Files (*.txt)|*.txt|All Files (*.*)|*.*";
            if (saveFileDialog.ShowDialog(this) == DialogResult.OK)
            {
                string FileName = saveFileDialog.FileName;
            }
        }

        /// <summary>
        /// Closes all open forms, including every MDI child, and ends the message loop that Main
        /// started with Application.Run.
        /// </summary>
        private void ExitToolsStripMenuItem_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        /// <summary>
        /// Because the item has CheckOnClick set, Checked is already toggled by the time Click
        /// runs, so the toolbar takes on the new state. The item starts checked even though the
        /// toolbar itself starts hidden.
        /// </summary>
        private void ToolBarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.toolStrip.Visible = this.toolBarToolStripMenuItem.Checked;
        }

        /// <summary>
        /// Same toggle as the toolbar handler; the status strip starts visible and the item starts
        /// checked, so both begin in step.
        /// </summary>
        private void StatusBarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.statusStrip.Visible = this.statusBarToolStripMenuItem.Checked;
        }

        /// <summary>
        /// LayoutMdi acts on every current MDI child, the BackgroundForm included, and so can move
        /// or resize the backdrop along with the other windows.
        /// </summary>
        private void CascadeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LayoutMdi(MdiLayout.Cascade);
        }

        private void TileVerticalToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LayoutMdi(MdiLayout.TileVertical);
        }

        private void TileHorizontalToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LayoutMdi(MdiLayout.TileHorizontal);
        }

        private void ArrangeIconsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // ArrangeIcons only rearranges children that are minimized.
            LayoutMdi(MdiLayout.ArrangeIcons);
        }

        /// <summary>
        /// Closes each child except the one whose Name is "BackgroundForm", which stays as the
        /// backdrop created in MainForm_Shown. The match is on the Name property, not the caption.
        /// MdiChildren returns an array, so closing forms inside the loop does not change what is
        /// being iterated.
        /// </summary>
        private void CloseAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            foreach (Form childForm in MdiChildren)
            {
                if(childForm.Name != "BackgroundForm")
                    childForm.Close();
            }
        }

        /// <summary>
        /// Opens createInvoiceForm through the usual duplicate-check pattern. Unlike ShowNewForm,
        /// it attaches no key handling.
        /// </summary>
        private void createInvoiceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Form childForm = new createInvoiceForm();
            childForm.TopMost = true;
            childForm.Text = "New Invoice";

            if (DrareDor.Utilities.isChildFormLoaded(childForm, this.MdiChildren) == true)
            {
                childForm = null;
                return;
            }
            else
            {
                DrareDor.Utilities.setControlStyle(childForm, childForm);
            
                childForm.MdiParent = this;
                childForm.Show();
            }
        }

        /// <summary>
        /// Opens GCTForm under the caption "GCT" from Configuration &gt; GCT Setup.
        /// </summary>
        private void setGCTToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Form childForm = new GCTForm();
            childForm.TopMost = true;
            childForm.Text = "GCT";
            
            if (DrareDor.Utilities.isChildFormLoaded(childForm, this.MdiChildren) == true)
            {
                childForm = null;
                return;
            }
            else
            {
                DrareDor.Utilities.setControlStyle(childForm, childForm);
                
                // Make it a child of this MDI form before showing it.
                childForm.MdiParent = this;
                childForm.Show();
            }
        }

        /// <summary>
        /// Read-only view of caskets under the Services menu. The designer hides Services, but
        /// showMainformMenus can make it visible because it sits at top-level position 1. Hiding
        /// "deletebtn" is what separates this view from Casket Administration, which opens the same
        /// CasketForm with the button left as it is.
        /// </summary>
        private void casketsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Form childForm = new CasketForm();
            childForm.TopMost = true;
            childForm.Text = "View Caskets";

            if (DrareDor.Utilities.isChildFormLoaded(childForm, this.MdiChildren) == true)
            {
                childForm = null;
                return;
            }
            else
            {
                // Controls["deletebtn"] searches only the form's direct children by Name. If no
                // such child exists the indexer returns null and setting Visible throws
                // NullReferenceException. This step runs before setControlStyle is applied.
                childForm.Controls["deletebtn"].Visible = false;

                DrareDor.Utilities.setControlStyle(childForm, childForm);

                // Make it a child of this MDI form before showing it.
                childForm.MdiParent = this;
                childForm.Show();
            }
        }

        /// <summary>
        /// Read-only view of WreathForm under Services, hiding its "deletebtn" the same way the
        /// caskets view does. Wreath Administration opens the same form with the button left as it
        /// is.
        /// </summary>
        private void wreathsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Form childForm = new WreathForm();
            childForm.TopMost = true;
            childForm.Text = "View Wreaths";

            if (DrareDor.Utilities.isChildFormLoaded(childForm, this.MdiChildren) == true)
            {
                childForm = null;
                return;
            }
            else
            {
                childForm.Controls["deletebtn"].Visible = false;

                DrareDor.Utilities.setControlStyle(childForm, childForm);

                // Make it a child of this MDI form before showing it.
                childForm.MdiParent = this;
                childForm.Show();
            }
        }

        /// <summary>
        /// Opens PackageForm with its direct child "addbtn" hidden, whereas Packages Administration
        /// opens the same form without changing that button.
        /// </summary>
        private void packagesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Form childForm = new PackageForm();
            childForm.TopMost = true;
            childForm.Text = "View Packages";

            if (DrareDor.Utilities.isChildFormLoaded(childForm, this.MdiChildren) == true)
            {
                childForm = null;
                return;
            }
            else
            {
                childForm.Controls["addbtn"].Visible = false;

                DrareDor.Utilities.setControlStyle(childForm, childForm);

                // Make it a child of this MDI form before showing it.
                childForm.MdiParent = this;
                childForm.Show();
            }
        }

        /// <summary>
        /// Opens InvoiceForm from Transaction &gt; Manage Invoice. Here TopMost is set only after
        /// the duplicate check, which makes no difference because a rejected instance is never
        /// shown.
        /// </summary>
        private void payInvoiceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Form childForm = new InvoiceForm();
            childForm.Text = "Manage Invoice";

            if (DrareDor.Utilities.isChildFormLoaded(childForm, this.MdiChildren) == true)
            {
                childForm = null;
                return;
            }
            else
            {
                childForm.TopMost = true;

                DrareDor.Utilities.setControlStyle(childForm, childForm);
            
                // Make it a child of this MDI form before showing it.
                childForm.MdiParent = this;

                childForm.Show();
            }
        }

        /// <summary>
        /// Opens UserForm from the item captioned "User and Group Administration"; the form's own
        /// caption is "User Administration".
        /// </summary>
        private void optionsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Form childForm = new UserForm();
            childForm.TopMost = true;
            childForm.Text = "User Administration";

            if (DrareDor.Utilities.isChildFormLoaded(childForm, this.MdiChildren) == true)
            {
                childForm = null;
                return;
            }
            else
            {
                DrareDor.Utilities.setControlStyle(childForm, childForm);

                // Make it a child of this MDI form before showing it.
                childForm.MdiParent = this;
                childForm.Show();
            }
        }

        /// <summary>
        /// Opens VehicleForm through the usual duplicate check, style, attach and show sequence.
        /// </summary>
        private void vehicleAdministrationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Form childForm = new VehicleForm();
            childForm.TopMost = true;
            childForm.Text = "Vehicle Administration";

            if (DrareDor.Utilities.isChildFormLoaded(childForm, this.MdiChildren) == true)
            {
                childForm = null;
                return;
            }
            else
            {
                DrareDor.Utilities.setControlStyle(childForm, childForm);

                // Make it a child of this MDI form before showing it.
                childForm.MdiParent = this;
                childForm.Show();
            }
        }

        /// <summary>
        /// Opens PackageForm with all its buttons left as they are, which is the editable
        /// counterpart of packagesToolStripMenuItem_Click.
        /// </summary>
        private void setupPackagesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Form childForm = new PackageForm();
            childForm.TopMost = true;
            childForm.Text = "Package Administration";

            if (DrareDor.Utilities.isChildFormLoaded(childForm, this.MdiChildren) == true)
            {
                childForm = null;
                return;
            }
            else
            {
                DrareDor.Utilities.setControlStyle(childForm, childForm);

                // Make it a child of this MDI form before showing it.
                childForm.MdiParent = this;
                childForm.Show();
            }
        }

        /// <summary>
        /// Opens DriverForm from Configuration &gt; Driver Administration.
        /// </summary>
        private void vehicleDriverToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Form childForm = new DriverForm();
            childForm.TopMost = true;
            childForm.Text = "Driver Administration";

            if (DrareDor.Utilities.isChildFormLoaded(childForm, this.MdiChildren) == true)
            {
                childForm = null;
                return;
            }
            else
            {
                DrareDor.Utilities.setControlStyle(childForm, childForm);

                // Make it a child of this MDI form before showing it.
                childForm.MdiParent = this;
                childForm.Show();
            }
        }

        /// <summary>
        /// Opens MediaHouseForm from Configuration &gt; Media House Administration.
        /// </summary>
        private void mediAHouseAdministrationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Form childForm = new MediaHouseForm();
            childForm.TopMost = true;
            childForm.Text = "Media House Administration";

            if (DrareDor.Utilities.isChildFormLoaded(childForm, this.MdiChildren) == true)
            {
                childForm = null;
                return;
            }
            else
            {
                DrareDor.Utilities.setControlStyle(childForm, childForm);

                // Make it a child of this MDI form before showing it.
                childForm.MdiParent = this;
                childForm.Show();
            }
        }

        /// <summary>
        /// Opens CasketForm with "deletebtn" left as it is, which makes it the editable counterpart
        /// of the Services &gt; Caskets view.
        /// </summary>
        private void casketAdministrationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Form childForm = new CasketForm();
            childForm.TopMost = true;
            childForm.Text = "Casket Administration";

            if (DrareDor.Utilities.isChildFormLoaded(childForm, this.MdiChildren) == true)
            {
                childForm = null;
                return;
            }
            else
            {
                DrareDor.Utilities.setControlStyle(childForm, childForm);

                // Make it a child of this MDI form before showing it.
                childForm.MdiParent = this;
                childForm.Show();
            }
        }

        /// <summary>
        /// Opens WreathForm with "deletebtn" left as it is, which makes it the editable counterpart
        /// of the Services &gt; Wreaths view.
        /// </summary>
        private void wreathAdministrationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Form childForm = new WreathForm();
            childForm.TopMost = true;
            childForm.Text = "Wreath Administration";

            if (DrareDor.Utilities.isChildFormLoaded(childForm, this.MdiChildren) == true)
            {
                childForm = null;
                return;
            }
            else
            {                
                DrareDor.Utilities.setControlStyle(childForm, childForm);
            
                // Make it a child of this MDI form before showing it.
                childForm.MdiParent = this;
                childForm.Show();
            }
        }     

        /// <summary>
        /// AboutForm opens as a non-modal MDI child, not as a dialog, so the rest of the
        /// application stays usable while it is open.
        /// </summary>
        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Form childForm = new AboutForm();
            childForm.TopMost = true;
            childForm.Text = "About...";
            
            if (DrareDor.Utilities.isChildFormLoaded(childForm, this.MdiChildren) == true)
            {
                childForm = null;
                return;
            }
            else
            {
                DrareDor.Utilities.setControlStyle(childForm, childForm);
                
                // Make it a child of this MDI form before showing it.
                childForm.MdiParent = this;

                childForm.Show();
            }
        }

        /// <summary>
        /// Opens FuneralQueryForm in TODAYS_FUNERALS mode (Ctrl+Z). The query type is set before
        /// Show, so it is already in place when the form's Load event fires on that first Show.
        /// </summary>
        private void funeralsForTodayMenuItem_Click(object sender, EventArgs e)
        {
            Form childForm = new FuneralQueryForm();
            childForm.TopMost = true;
            childForm.Text = "Today's Funeral(s)";

            if (DrareDor.Utilities.isChildFormLoaded(childForm, this.MdiChildren) == true)
            {
                childForm = null;
                return;
            }
            else
            {
                ((FuneralQueryForm)childForm).fQType = FuneralQueryForm.FuneralQueryType.TODAYS_FUNERALS;

                DrareDor.Utilities.setControlStyle(childForm, childForm);
            
                // Make it a child of this MDI form before showing it.
                childForm.MdiParent = this;
                childForm.Show();
            }
        }

        /// <summary>
        /// Receives KeyDown events from the funeral entry form opened by ShowNewForm.
        /// </summary>
        private void KeyClick(Object sender, KeyEventArgs e)
        {

        }

        /// <summary>
        /// Searches the whole control tree under sender and clicks every Button named "nextButton".
        /// The walk does not stop at the first match, so two such buttons would both be clicked.
        /// Button.PerformClick only raises Click when the button can be selected, meaning it is
        /// visible and enabled. Exceptions are caught and ignored.
        /// </summary>
        private void gotoNextPage(Control sender)
        {
            try
            {
                if (sender.HasChildren == true)
                {
                    foreach (Control child in sender.Controls)
                    {
                        gotoNextPage(child);
                    }
                }

                if (sender is Button)
                {
                    if (((Button)sender).Name == "nextButton")
                    {
                        ((Button)sender).PerformClick();
                    }
                }                
            }
            catch
            {
            }
        }

        /// <summary>
        /// Mirror of gotoNextPage that clicks every Button named "prevButton" in the tree under
        /// sender.
        /// </summary>
        private void gotoPrevPage(Control sender)
        {
            try
            {
                if (sender.HasChildren == true)
                {
                    foreach (Control child in sender.Controls)
                    {
                        gotoPrevPage(child);
                    }
                }

                if (sender is Button)
                {
                    if (((Button)sender).Name == "prevButton")
                    {
                        ((Button)sender).PerformClick();
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// VideoandBandForm serves both band and videographer administration. bandOrVideo "B" picks
        /// the band mode here, and "V" the video mode in the next handler. It is set before Show,
        /// so it is in place when the form loads.
        /// </summary>
        private void bandAdministrationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Form childForm = new VideoandBandForm();
            childForm.TopMost = true;
            childForm.Text = "Band Administration";

            if (DrareDor.Utilities.isChildFormLoaded(childForm, this.MdiChildren) == true)
            {
                childForm = null;
                return;
            }
            else
            {
                ((VideoandBandForm)childForm).bandOrVideo = "B";

                DrareDor.Utilities.setControlStyle(childForm, childForm);

                // Make it a child of this MDI form before showing it.
                childForm.MdiParent = this;
                childForm.Show();
            }
            
        }

        /// <summary>
        /// Same form as band administration, opened with bandOrVideo "V" and the caption "Video
        /// Administration".
        /// </summary>
        private void videographerAdministrationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Form childForm = new VideoandBandForm();
            childForm.TopMost = true;
            childForm.Text = "Video Administration";

            if (DrareDor.Utilities.isChildFormLoaded(childForm, this.MdiChildren) == true)
            {
                childForm = null;
                return;
            }
            else
            {
                ((VideoandBandForm)childForm).bandOrVideo = "V";

                DrareDor.Utilities.setControlStyle(childForm, childForm);

                // Make it a child of this MDI form before showing it.
                childForm.MdiParent = this;
                childForm.Show();
            }
        }

        /// <summary>
        /// Startup sequence that runs once, after the container first appears. The steps are: add
        /// the backdrop, call ShowApp, run the modal logon, filter the menus, set the caption, call
        /// displayMessage, and finally hide the backdrop's entry in the Windows list. The logon has
        /// to finish before the menus are filtered, because the filter needs USER_ID.
        /// </summary>
        private void MainForm_Shown(object sender, EventArgs e)
        {
            // BackgroundForm becomes an MDI child and is sent to the back, so every child opened
            // later stacks above it. CloseAll and Log Out recognise it by its Name and leave it
            // open.
            Form bgForm = new BackgroundForm();
            bgForm.MdiParent = this;
            bgForm.Show();
            bgForm.SendToBack();
            // The height is the form height minus 1.55 times the sum of the three strip heights.
            // The hidden toolbar still counts toward that sum. With the designer sizes 24 + 22 +
            // 25 = 71, this gives 1.55 × 71 = 110.05, which Convert.ToInt32 rounds to 110, so a
            // form 768 pixels high gets a 658-pixel backdrop. The width is the menu strip width
            // minus 6.
            int bgHeight = this.Size.Height - Convert.ToInt32(1.55 * (this.menuStrip.Size.Height + statusStrip.Size.Height + toolStrip.Size.Height));
            bgForm.Size = new Size(this.menuStrip.Size.Width-6, bgHeight);

            // The integer that ShowApp returns is kept until after logon and then passed back to
            // displayMessage together with this form.
            int tmpPos = DrareDor.Utilities.ShowApp();
            // Under Mono, Application.Exit() closes this form but does not stop this handler.
            if (this.IsDisposed) return;

            // Show logon window
            LogonForm logonForm = new LogonForm();
            // ShowDialog blocks until the logon window closes, and only then is LogonForm.USER
            // read. The caption on the next lines calls USER_ID.ToUpper(), so USER must be
            // non-null when the dialog closes.
            DrareDor.Utilities.setControlStyle(logonForm, logonForm);

            logonForm.ShowDialog();
            USER_ID = logonForm.USER;

            // The user's menus are applied before the caption changes, so the menu strip reflects
            // the new user by the time the user name shows in the title.
            showMainformMenus(USER_ID);
            this.Text = APP_CAPTION + " - [" + USER_ID.ToUpper() + "]";

            DrareDor.Utilities.displayMessage(tmpPos, this);
            // Runs after the logon dialog has closed, so the backdrop's entry is taken out of the
            // Windows list that the menu strip fills for MdiWindowListItem.
            removeBackground();
        }

        /// <summary>
        /// Checks each entry in the Windows drop-down and sets Available to false on those whose
        /// upper-cased text contains "BACKGROUND" at a position greater than 0, which hides the
        /// entry and removes it from layout. For example, text "1 Background" gives index 2 and is
        /// hidden, while text that begins with "Background" gives 0 and stays.
        /// </summary>
        private void removeBackground()
        {
            for (int cnt = 0; cnt < this.menuStrip.MdiWindowListItem.DropDownItems.Count; cnt++)
            {
                if (this.menuStrip.MdiWindowListItem.DropDownItems[cnt].Text.ToUpper().IndexOf("BACKGROUND") > 0)
                {
                    this.menuStrip.MdiWindowListItem.DropDownItems[cnt].Available = false;
                }
            }
        }

        /// <summary>
        /// Builds one UPDATE statement for each first-level drop-down item of every top-level menu,
        /// pairing the item's Text with its Name. Separators are included because they are in
        /// DropDownItems, but nested sub-items are not visited. The casts in the foreach hold
        /// because all nine top-level items are ToolStripMenuItem.
        /// </summary>
        private void displayMenuItems()
        {
            String toShow = "";
            foreach (ToolStripMenuItem itm in menuStrip.Items)
            {
                for(int cnt = 0; cnt < itm.DropDownItems.Count; cnt++)
                {
                    toShow += "UPDATE appobjectsinfo SET description = '" + itm.DropDownItems[cnt].Text + "' WHERE name='" + itm.DropDownItems[cnt].Name + "';" + Environment.NewLine;
                }
            }
            // StreamWriter overwrites any existing file at that path. The using block flushes and
            // closes the file before the message box appears.
            using (StreamWriter menuStream = new StreamWriter("D:\\sbas\\menus.txt"))
            {
                menuStream.Write(toShow);
            }
            System.Windows.Forms.MessageBox.Show(toShow);
        }

        private void billingToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Load fires before Shown, so the caption first shows without a user name and
        /// MainForm_Shown appends one after logon.
        /// </summary>
        private void MainForm_Load(object sender, EventArgs e)
        {
            this.Text = APP_CAPTION;
        }

        /// <summary>
        /// Opens InvoiceSearchForm from Transaction &gt; Bill Payments.
        /// </summary>
        private void billPaymentsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Form childForm = new InvoiceSearchForm();
            childForm.TopMost = true;
            childForm.Text = "Invoice search";

            if (DrareDor.Utilities.isChildFormLoaded(childForm, this.MdiChildren) == true)
            {
                childForm = null;
                return;
            }
            else
            {
                DrareDor.Utilities.setControlStyle(childForm, childForm);

                // Make it a child of this MDI form before showing it.
                childForm.MdiParent = this;

                childForm.Show();
            }
        }

        /// <summary>
        /// Opens searchAndEditDeceaseForm from File &gt; Edit Funeral (Ctrl+E).
        /// </summary>
        private void editFuneralToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Form childForm = new searchAndEditDeceaseForm();
            childForm.TopMost = true;
            childForm.Text = "Edit Funeral Information";

            if (DrareDor.Utilities.isChildFormLoaded(childForm, this.MdiChildren) == true)
            {
                childForm = null;
                return;
            }
            else
            {
                DrareDor.Utilities.setControlStyle(childForm, childForm);
            
                // Make it a child of this MDI form before showing it.
                childForm.MdiParent = this;
                childForm.Show();
            }
        }

        /// <summary>
        /// Opens OutstandingInvoiceForm from Transaction &gt; Unpaid Invoice.
        /// </summary>
        private void unpaidInvoiceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Form childForm = new OutstandingInvoiceForm();
            childForm.TopMost = true;
            childForm.Text = "Outstanding invoice";

            if (DrareDor.Utilities.isChildFormLoaded(childForm, this.MdiChildren) == true)
            {
                childForm = null;
                return;
            }
            else
            {
                DrareDor.Utilities.setControlStyle(childForm, childForm);
            
                // Make it a child of this MDI form before showing it.
                childForm.MdiParent = this;
                childForm.Show();
            }
        }

        /// <summary>
        /// Same FuneralQueryForm as Funerals for Today, set to PENDING_FUNERALS and opened with
        /// Ctrl+Y.
        /// </summary>
        private void pendingFuneralsMenuItem_Click(object sender, EventArgs e)
        {
            Form childForm = new FuneralQueryForm();
            childForm.TopMost = true;
            childForm.Text = "Pending Funeral(s)";

            if (DrareDor.Utilities.isChildFormLoaded(childForm, this.MdiChildren) == true)
            {
                childForm = null;
                return;
            }
            else
            {
                ((FuneralQueryForm)childForm).fQType = FuneralQueryForm.FuneralQueryType.PENDING_FUNERALS;

                DrareDor.Utilities.setControlStyle(childForm, childForm);
            
                // Make it a child of this MDI form before showing it.
                childForm.MdiParent = this;
                childForm.Show();
            }
        }

        /// <summary>
        /// Opens FuneralQueryForm in FUNERALS_WO_DATES mode, setting the mode before Show like the
        /// other query handlers.
        /// </summary>
        private void funeralsWithoutDatesMenuItem_Click(object sender, EventArgs e)
        {
            Form childForm = new FuneralQueryForm();
            childForm.TopMost = true;
            childForm.Text = "Funeral(s) Without Dates";

            if (DrareDor.Utilities.isChildFormLoaded(childForm, this.MdiChildren) == true)
            {
                childForm = null;
                return;
            }
            else
            {
                ((FuneralQueryForm)childForm).fQType = FuneralQueryForm.FuneralQueryType.FUNERALS_WO_DATES;

                DrareDor.Utilities.setControlStyle(childForm, childForm);
            
                // Make it a child of this MDI form before showing it.
                childForm.MdiParent = this;
                childForm.Show();
            }
        }

        /// <summary>
        /// The menu item is named pamphletSetup but is captioned "Accessories Setup" and opens
        /// AccessoriesForm.
        /// </summary>
        private void pamphletSetupToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Form childForm = new AccessoriesForm();
            childForm.TopMost = true;
            childForm.Text = "Accessories Information";

            if (DrareDor.Utilities.isChildFormLoaded(childForm, this.MdiChildren) == true)
            {
                childForm = null;
                return;
            }
            else
            {
                DrareDor.Utilities.setControlStyle(childForm, childForm);
                
                // Make it a child of this MDI form before showing it.
                childForm.MdiParent = this;

                childForm.Show();
            }
        }

        /// <summary>
        /// Every Reports item opens the same selectReportForm and differs only in the caption and
        /// the REPORT_TYPE value, which is set before Show so the form has it when it loads. This
        /// one maps "Funeral Counts by Month" to COUNTS_BY_MONTH.
        /// </summary>
        private void funeralTotalsByMonthToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Form childForm = new selectReportForm();
            childForm.TopMost = true;
            childForm.Text = "Report Selection - Counts By Month";

            if (DrareDor.Utilities.isChildFormLoaded(childForm, this.MdiChildren) == true)
            {
                childForm = null;
                return;
            }
            else
            {
                ((selectReportForm)childForm).REPORT_TYPE = selectReportForm.ReportClass.COUNTS_BY_MONTH;

                DrareDor.Utilities.setControlStyle(childForm, childForm);
            
                // Make it a child of this MDI form before showing it.
                childForm.MdiParent = this;
                childForm.Show();
            }
        }

        /// <summary>
        /// Maps "Funeral Counts by Date" to COUNTS_BY_DATE.
        /// </summary>
        private void funeralTotalsByDateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Form childForm = new selectReportForm();
            childForm.TopMost = true;
            childForm.Text = "Report Selection - Counts By Date";            

            if (DrareDor.Utilities.isChildFormLoaded(childForm, this.MdiChildren) == true)
            {
                childForm = null;
                return;
            }
            else
            {
                ((selectReportForm)childForm).REPORT_TYPE = selectReportForm.ReportClass.COUNTS_BY_DATE;

                DrareDor.Utilities.setControlStyle(childForm, childForm);
            
                // Make it a child of this MDI form before showing it.
                childForm.MdiParent = this;
                childForm.Show();
            }
        }

        /// <summary>
        /// Maps "Sales by Month" to SALES_BY_MONTH.
        /// </summary>
        private void salesReportByMonthToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Form childForm = new selectReportForm();
            childForm.TopMost = true;
            childForm.Text = "Report Selection - Sales By Month";            

            if (DrareDor.Utilities.isChildFormLoaded(childForm, this.MdiChildren) == true)
            {
                childForm = null;
                return;
            }
            else
            {
                ((selectReportForm)childForm).REPORT_TYPE = selectReportForm.ReportClass.SALES_BY_MONTH;

                DrareDor.Utilities.setControlStyle(childForm, childForm);
            
                // Make it a child of this MDI form before showing it.
                childForm.MdiParent = this;
                childForm.Show();
            }
        }

        /// <summary>
        /// Maps "Sales by Date" to SALES_BY_DATE.
        /// </summary>
        private void salesByDateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Form childForm = new selectReportForm();
            childForm.TopMost = true;
            childForm.Text = "Report Selection - Sales By Date";

            if (DrareDor.Utilities.isChildFormLoaded(childForm, this.MdiChildren) == true)
            {
                childForm = null;
                return;
            }
            else
            {
                ((selectReportForm)childForm).REPORT_TYPE = selectReportForm.ReportClass.SALES_BY_DATE;

                DrareDor.Utilities.setControlStyle(childForm, childForm);
            
                // Make it a child of this MDI form before showing it.
                childForm.MdiParent = this;
                childForm.Show();
            }
        }

        /// <summary>
        /// Maps "Sales by Year" to SALES_BY_YEAR.
        /// </summary>
        private void salesByYearToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Form childForm = new selectReportForm();
            childForm.TopMost = true;
            childForm.Text = "Report Selection - Sales By Year";

            if (DrareDor.Utilities.isChildFormLoaded(childForm, this.MdiChildren) == true)
            {
                childForm = null;
                return;
            }
            else
            {
                ((selectReportForm)childForm).REPORT_TYPE = selectReportForm.ReportClass.SALES_BY_YEAR;

                DrareDor.Utilities.setControlStyle(childForm, childForm);
            
                // Make it a child of this MDI form before showing it.
                childForm.MdiParent = this;
                childForm.Show();
            }
        }

        /// <summary>
        /// "Wreaths Sold" is a count report and maps to WREATH_COUNTS_BY_DATE; "Wreath Sales" in
        /// the next handler maps to WREATH_SALES_BY_DATE.
        /// </summary>
        private void wreathsSoldToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Form childForm = new selectReportForm();
            childForm.TopMost = true;
            childForm.Text = "Report Selection - Wreaths Sold";

            if (DrareDor.Utilities.isChildFormLoaded(childForm, this.MdiChildren) == true)
            {
                childForm = null;
                return;
            }
            else
            {
                ((selectReportForm)childForm).REPORT_TYPE = selectReportForm.ReportClass.WREATH_COUNTS_BY_DATE;

                DrareDor.Utilities.setControlStyle(childForm, childForm);
            
                // Make it a child of this MDI form before showing it.
                childForm.MdiParent = this;
                childForm.Show();
            }
        }

        private void wreathSalesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Form childForm = new selectReportForm();
            childForm.TopMost = true;
            childForm.Text = "Report Selection - Wreath Sales";

            if (DrareDor.Utilities.isChildFormLoaded(childForm, this.MdiChildren) == true)
            {
                childForm = null;
                return;
            }
            else
            {
                ((selectReportForm)childForm).REPORT_TYPE = selectReportForm.ReportClass.WREATH_SALES_BY_DATE;

                DrareDor.Utilities.setControlStyle(childForm, childForm);
            
                // Make it a child of this MDI form before showing it.
                childForm.MdiParent = this;
                childForm.Show();
            }
        }

        /// <summary>
        /// The item captioned "Packages Sales" maps to FUNERAL_PACKAGE_SALES_BY_DATE.
        /// </summary>
        private void packagesSoldToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Form childForm = new selectReportForm();
            childForm.TopMost = true;
            childForm.Text = "Report Selection - Packages Sold";

            if (DrareDor.Utilities.isChildFormLoaded(childForm, this.MdiChildren) == true)
            {
                childForm = null;
                return;
            }
            else
            {

                ((selectReportForm)childForm).REPORT_TYPE = selectReportForm.ReportClass.FUNERAL_PACKAGE_SALES_BY_DATE;

                DrareDor.Utilities.setControlStyle(childForm, childForm);
            
                // Make it a child of this MDI form before showing it.
                childForm.MdiParent = this;
                childForm.Show();
            }
        }

        /// <summary>
        /// Maps "Caskets Sold" to CASKET_COUNTS_BY_DATE.
        /// </summary>
        private void casketsSoldToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Form childForm = new selectReportForm();
            childForm.TopMost = true;
            childForm.Text = "Report Selection - Caskets Sold";

            if (DrareDor.Utilities.isChildFormLoaded(childForm, this.MdiChildren) == true)
            {
                childForm = null;
                return;
            }
            else
            {
                ((selectReportForm)childForm).REPORT_TYPE = selectReportForm.ReportClass.CASKET_COUNTS_BY_DATE;

                DrareDor.Utilities.setControlStyle(childForm, childForm);
            
                // Make it a child of this MDI form before showing it.
                childForm.MdiParent = this;
                childForm.Show();
            }
        }

        /// <summary>
        /// Answering No leaves everything unchanged. Otherwise the caption loses the user name,
        /// every child except the backdrop closes, and a new modal logon runs before the menus are
        /// rebuilt for whoever logs in. ShowApp, displayMessage and removeBackground are not
        /// repeated here, and the new caption uses the user name as returned, without upper-casing.
        /// </summary>
        private void logOutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Are you sure you want to log off?", "Warning...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                return;
            
            this.Text = APP_CAPTION;

            foreach(Form childForm in this.MdiChildren)
            {
                if(childForm.Name != "BackgroundForm")
                    childForm.Close();
            }

            LogonForm logonForm = new LogonForm();
            DrareDor.Utilities.setControlStyle(logonForm, logonForm);
            logonForm.ShowDialog();
            USER_ID = logonForm.USER;

            showMainformMenus(logonForm.USER);
            this.Text = APP_CAPTION + " - [" + USER_ID + "]"; 
        }

        /// <summary>
        /// Rebuilds menu visibility for userID. GET_USER_MENUS is formatted with the user ID, and
        /// readDBTable fills userMenus, which the loop reads as rows under keys 0 to Count-1, each
        /// row a Hashtable with a "name" column. The method first hides all leaves under the
        /// top-level menus at positions 1 to 5 (Services, Transaction, Queries, Reports,
        /// Configuration), then checks each of those menus against every row. For example, with
        /// rows CREATEINVOICETOOLSTRIPMENUITEM and CASKETSSOLDTOOLSTRIPMENUITEM, Transaction and
        /// Reports end up visible with one item each, and Services, Queries and Configuration end
        /// up hidden.
        /// </summary>
        public void showMainformMenus(string userID)
        {            
            try
            {
                DrareDor.MSSQLDBQuery records = new DrareDor.MSSQLDBQuery();
                Hashtable userMenus = new Hashtable();
                ArrayList shownMenus = new ArrayList();

                string sqlStmt = string.Format(DrareDor.Utilities.GET_USER_MENUS, userID);
                records.readDBTable(sqlStmt, ref userMenus, false);

                foreach (ToolStripMenuItem itm in menuStrip.Items)
                {                 
                    // The positions follow the AddRange order in the designer, so reordering the
                    // top-level menus changes which menus are filtered. Leaves under File, Windows
                    // and Help are never hidden here.
                    if(itm == menuStrip.Items[1] || itm == menuStrip.Items[2] || itm == menuStrip.Items[3] || itm == menuStrip.Items[4] || itm == menuStrip.Items[5])
                        hideMenus(itm);
                }

                foreach (ToolStripMenuItem itm in menuStrip.Items)
                {
                    if (itm == menuStrip.Items[1] || itm == menuStrip.Items[2] || itm == menuStrip.Items[3] || itm == menuStrip.Items[4] || itm == menuStrip.Items[5])
                    {
                        // When userMenus is empty this loop never runs, so menus 1 to 5 keep their
                        // earlier Visible value while all their leaves stay hidden.
                        for (int cnt = 0; cnt < userMenus.Count; cnt++)
                        {
                            Hashtable row = (Hashtable)userMenus[cnt];
                            // Names are trimmed and upper-cased here, and showMenus applies the
                            // same treatment to item Names, so a row value
                            // "payInvoiceToolStripMenuItem " still matches.
                            String toShow = row["name"].ToString().Trim().ToUpper();

                            showMainMenu = false;
                            showMenus(itm, toShow);

                            if (showMainMenu == true)
                            {
                                itm.Visible = true;
                                shownMenus.Add(itm.Name);
                            }
                            else
                            {
                                // A later row that does not match must not hide a menu that an
                                // earlier row already showed, and shownMenus records which menus
                                // those are. Without this check, only the last row would decide
                                // the top-level visibility.
                                if(shownMenus.Contains(itm.Name) == false)
                                    itm.Visible = false;
                            }
                        }
                    }
                }

                // Positions are fixed: File (0) is always shown, View (6) always hidden, and
                // Windows (7) and Help (8) always shown, whatever the user's rows contain.
                menuStrip.Items[0].Visible = true;

                menuStrip.Items[6].Visible = false;
                menuStrip.Items[7].Visible = true;
                menuStrip.Items[8].Visible = true;
            }
            finally
            {}
        }

        /// <summary>
        /// Goes depth-first through m's drop-down items, skipping separators. Only leaf items,
        /// those with no sub-items, are compared with menuName, and a match makes the leaf visible
        /// and sets showMainMenu. An item that has sub-items is recursed into, but its own Visible
        /// value is left unchanged. menuName is expected to be trimmed and upper-cased already.
        /// </summary>
        private void showMenus(ToolStripMenuItem m, String menuName)
        {
            for(int x = 0; x < m.DropDownItems.Count; x++)
            {
                if (m.DropDownItems[x] is ToolStripMenuItem)
                {
                    ToolStripMenuItem itm = (ToolStripMenuItem)(m.DropDownItems[x]);
                    
                    if (itm.DropDownItems.Count == 0)
                    {
                        if (itm.Name.Trim().ToUpper() == menuName)
                        {
                            itm.Visible = true;
                            showMainMenu = true;
                        }
                    }
                    else
                    {
                        showMenus(itm, menuName);
                    }
                }
            }
        }

        /// <summary>
        /// Counterpart of showMenus that hides every leaf menu item under m at any depth. It leaves
        /// separators, and items that have sub-items, as they are.
        /// </summary>
        private void hideMenus(ToolStripMenuItem m)
        {
            for (int x = 0; x < m.DropDownItems.Count; x++)
            {
                if (m.DropDownItems[x] is ToolStripMenuItem)
                {
                    ToolStripMenuItem itm = (ToolStripMenuItem)(m.DropDownItems[x]);

                    if (itm.DropDownItems.Count == 0)
                        itm.Visible = false;
                    else
                        hideMenus(itm);
                }
            }
        }

        /// <summary>
        /// The View Help item only shows an informational message box.
        /// </summary>
        private void indexToolStripMenuItem_Click(object sender, EventArgs e)
        {            
            MessageBox.Show("Help test is currently not available. Please contact technical support...", "Help...", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
        }

        /// <summary>
        /// Applies the same filter as removeBackground each time the Windows menu is clicked, so
        /// any entry present at that moment whose text contains "BACKGROUND" past the first
        /// character is made unavailable.
        /// </summary>
        private void windowsMenu_Click(object sender, EventArgs e)
        {
            for (int cnt = 0; cnt < this.menuStrip.MdiWindowListItem.DropDownItems.Count; cnt++)
            {
                if (this.menuStrip.MdiWindowListItem.DropDownItems[cnt].Text.ToUpper().IndexOf("BACKGROUND") > 0)
                {
                    this.menuStrip.MdiWindowListItem.DropDownItems[cnt].Available = false;
                }
            }
        }

        /// <summary>
        /// Only shows a message pointing to the Funeral report. The designer hides the item, and
        /// both Queries handlers hide it again.
        /// </summary>
        private void funeralAnnouncementsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Please see advertisement section of Funeral report...", "Funeral Info...", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
        }

        /// <summary>
        /// Opens OutstandingMediaHouseItemsForm from Queries &gt; Outstanding Advertisements.
        /// </summary>
        private void outstandingAdvertisementsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Form childForm = new OutstandingMediaHouseItemsForm();
            childForm.TopMost = true;
            childForm.Text = "Outstanding Advertisements";

            if (DrareDor.Utilities.isChildFormLoaded(childForm, this.MdiChildren) == true)
            {
                childForm = null;
                return;
            }
            else
            {
                DrareDor.Utilities.setControlStyle(childForm, childForm);
            
                // Make it a child of this MDI form before showing it.
                childForm.MdiParent = this;
                childForm.Show();
            }
        }

        /// <summary>
        /// KeyPreview is set on this form, so key presses reach these handlers before the focused
        /// control.
        /// </summary>
        private void MainForm_KeyUp(object sender, KeyEventArgs e)
        {

        }

        private void MainForm_KeyDown(object sender, KeyEventArgs e)
        {

        }

        /// <summary>
        /// Opens EmailForm from Configuration &gt; Email Setup.
        /// </summary>
        private void emailSetupToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Form childForm = new EmailForm();
            childForm.TopMost = true;
            childForm.Text = "Email Setup";

            if (DrareDor.Utilities.isChildFormLoaded(childForm, this.MdiChildren) == true)
            {
                childForm = null;
                return;
            }
            else
            {
                DrareDor.Utilities.setControlStyle(childForm, childForm);
            
                // Make it a child of this MDI form before showing it.
                childForm.MdiParent = this;
                childForm.Show();
            }
        }

        /// <summary>
        /// Hides Funeral Announcements again when Queries is clicked, overriding any visibility
        /// that showMainformMenus gave it from the user's rows.
        /// </summary>
        private void queriesMenu_Click(object sender, EventArgs e)
        {
            funeralAnnouncementsToolStripMenuItem.Visible = false;
        }

        /// <summary>
        /// DropDownOpening fires before the list is drawn, so Funeral Announcements stays out of
        /// view even when the user's menu rows include it.
        /// </summary>
        private void queriesMenu_DropDownOpening(object sender, EventArgs e)
        {
            funeralAnnouncementsToolStripMenuItem.Visible = false;
        }
    }
}
