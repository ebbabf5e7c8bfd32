/*
 * Builds the main MDI window: it creates ten docking panes, each hosting a frmPane form, plus a
 * menu bar, toolbar, key bindings and status bar whose commands are identified by integer ids. On
 * Load the form allocates arrPanes and calls LoadMindmap3DPanes, which creates the panes and
 * commands. When the docking control asks for a window, AttachPaneEvent lazily creates the frmPane
 * for that pane at index Id - 1. Menu, toolbar and shortcut commands arrive in
 * CommandBars_Execute, which switches on the id, while CommandBars_UpdateEvent keeps the status
 * bar item's check mark current. Panes 2 and 5 have a menu button that opens a colour menu built
 * from MyColor, and the chosen colour goes to the text box of the pane recorded in popupPaneId.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using XtremeCommandBars;
using System.IO;
using System.Security.Cryptography.X509Certificates;
using AxXtremeCommandBars;
using System.Drawing.Design;
using AxXtremeDockingPane;
namespace Mindmap3D.Interface
{
	/// <summary>
	/// Summary description for frmMain.
	/// </summary>
	public class frmMain : System.Windows.Forms.Form
	{
        /// <summary>
        /// Set in frmMain_Load rather than in the constructor, so it stays null until the form has
        /// been loaded.
        /// </summary>
        public static frmMain instance = null;
        public AxXtremeDockingPane.AxDockingPane PaneManager;
        private System.ComponentModel.Container components = null;
        /// <summary>
        /// Counts documents opened by LoadNewDoc. It numbers their titles, and frmMain_Activated
        /// checks it for zero to open the first document.
        /// </summary>
        protected int lDocumentCount = 0;
        /// <summary>
        /// Source of the menu bar, the Standard toolbar, key bindings, the status bar and the MDI
        /// tab workspace; its Execute and Update events drive command handling.
        /// </summary>
        public AxXtremeCommandBars.AxCommandBars CommandBars;
        private AxXtremeCommandBars.AxImageManager ImageManager;
        /// <summary>
        /// Its image collection becomes the pane manager's Icons at the end of LoadMindmap3DPanes.
        /// </summary>
        private AxXtremeCommandBars.AxImageManager PaneIcons;
        private XtremeCommandBars.StatusBar statusBar;
        /// <summary>
        /// One frmPane per docking pane, stored at index pane Id - 1, so the ten pane ids 1 to 10
        /// fill indexes 0 to 9. Entries are created lazily in PaneManager_AttachPaneEvent and stay
        /// null until then.
        /// </summary>
        public frmPane[] arrPanes;
        /// <summary>
        /// A single shared menu; PaneManager_PanePopupMenu clears and rebuilds its items each time
        /// a pane's menu button is pressed.
        /// </summary>
        private System.Windows.Forms.ContextMenu paneContextMenu = new System.Windows.Forms.ContextMenu();
        /// <summary>
        /// Id of the pane whose menu button opened paneContextMenu; its text box takes the colour.
        /// </summary>
        private int popupPaneId;
        /// <summary>
        /// Fifteen colours offered in the pane colour menu. A menu item's position equals its index
        /// here, which is how the click handler maps an item back to a colour. The array is null
        /// until LoadMindmap3DPanes runs.
        /// </summary>
        public Color[] MyColor;
        public frmMain() 
        {
            InitializeComponent();
        }
        /// <summary>
        /// Disposes the designer component container only on an explicit dispose, then lets the
        /// base form release its own resources.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }
        #region helpers
        /// <summary>
        /// Shorthand for the overload below with BeginGroup false, so the control starts no
        /// separator group.
        /// </summary>
        private XtremeCommandBars.CommandBarControl AddButton(CommandBarControls Controls, XtremeCommandBars.XTPControlType ControlType, int Id, string Caption)
        {
            return AddButton(Controls, ControlType, Id, Caption, false);
        }
        /// <summary>
        /// Adds a control of the given type, id and caption to the collection. BeginGroup true
        /// makes it start a new visual group.
        /// </summary>
        private XtremeCommandBars.CommandBarControl AddButton(CommandBarControls Controls, XtremeCommandBars.XTPControlType ControlType, int Id, string Caption, bool BeginGroup)
        {
            CommandBarControl item = Controls.Add(ControlType, Id, Caption, -1, false);
            item.BeginGroup = BeginGroup;
            return item;
        }
        #endregion
        #region command bar
        /// <summary>
        /// Designer-style setup: each ActiveX host is created, its persisted OcxState is read from
        /// the form's resources between BeginInit and EndInit, and its events are wired to the
        /// handlers below. Panes and commands are not built here; that waits for the Load event.
        /// </summary>
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager( typeof( frmMain ) );
            this.PaneManager = new AxXtremeDockingPane.AxDockingPane();
            this.CommandBars = new AxXtremeCommandBars.AxCommandBars();
            this.ImageManager = new AxXtremeCommandBars.AxImageManager();
            this.PaneIcons = new AxXtremeCommandBars.AxImageManager();
            ((System.ComponentModel.ISupportInitialize)(this.PaneManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CommandBars)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImageManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PaneIcons)).BeginInit();
            this.SuspendLayout();
            // 
            // CommandBars
            // 
            this.CommandBars.Enabled = true;
            this.CommandBars.Location = new System.Drawing.Point( 16, 16 );
            this.CommandBars.Name = "CommandBars";
            this.CommandBars.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject( "CommandBars.OcxState" )));
            this.CommandBars.Size = new System.Drawing.Size( 24, 24 );
            this.CommandBars.TabIndex = 1;
            this.CommandBars.UpdateEvent += new AxXtremeCommandBars._DCommandBarsEvents_UpdateEventHandler(this.CommandBars_UpdateEvent);
            this.CommandBars.ResizeEvent += new System.EventHandler(this.CommandBars_ResizeEvent);
            this.CommandBars.Execute += new AxXtremeCommandBars._DCommandBarsEvents_ExecuteEventHandler(this.CommandBars_Execute);
            this.CommandBars.GetClientBordersWidth += new AxXtremeCommandBars._DCommandBarsEvents_GetClientBordersWidthEventHandler(this.CommandBars_GetClientBordersWidth);
            // 
            // ImageManager
            // 
            this.ImageManager.Enabled = true;
            this.ImageManager.Location = new System.Drawing.Point( 48, 16 );
            this.ImageManager.Name = "ImageManager";
            this.ImageManager.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject( "ImageManager.OcxState" )));
            this.ImageManager.Size = new System.Drawing.Size( 24, 24 );
            this.ImageManager.TabIndex = 9;
            // 
            // PaneManager
            // 
            this.PaneManager.Enabled = true;
            this.PaneManager.Location = new System.Drawing.Point( 96, 56 );
            this.PaneManager.Name = "PaneManager";
            this.PaneManager.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject( "PaneManager.OcxState" )));
            this.PaneManager.Size = new System.Drawing.Size( 24, 24 );
            this.PaneManager.TabIndex = 3;
            this.PaneManager.AttachPaneEvent += new AxXtremeDockingPane._DDockingPaneEvents_AttachPaneEventHandler(this.PaneManager_AttachPaneEvent);
            this.PaneManager.PanePopupMenu += new AxXtremeDockingPane._DDockingPaneEvents_PanePopupMenuEventHandler(this.PaneManager_PanePopupMenu);
            this.PaneManager.Action += new AxXtremeDockingPane._DDockingPaneEvents_ActionEventHandler(this.PaneManager_Action);
            this.PaneManager.ResizeEvent += new System.EventHandler(this.PaneManager_ResizeEvent);
            this.PaneManager.GetClientBordersWidth += new AxXtremeDockingPane._DDockingPaneEvents_GetClientBordersWidthEventHandler(this.PaneManager_GetClientBordersWidth);
            // 
            // PaneIcons
            // 
            this.PaneIcons.Enabled = true;
            this.PaneIcons.Location = new System.Drawing.Point( 120, 56 );
            this.PaneIcons.Name = "PaneIcons";
            this.PaneIcons.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject( "PaneIcons.OcxState" )));
            this.PaneIcons.Size = new System.Drawing.Size( 24, 24 );
            this.PaneIcons.TabIndex = 13;
            // 
            // frmMain
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size( 5, 13 );
            this.ClientSize = new System.Drawing.Size( 800, 601 );
            this.Controls.AddRange( new System.Windows.Forms.Control[] {
            this.PaneIcons,
            this.ImageManager,
            this.CommandBars,
            this.PaneManager} );
            this.IsMdiContainer = true;
            this.Name = "frmMain";
            this.Text = "Mindmap3D";
            this.Load += new System.EventHandler( this.frmMain_Load );
            this.Activated += new System.EventHandler( this.frmMain_Activated );
            ((System.ComponentModel.ISupportInitialize)(this.PaneManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CommandBars)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImageManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PaneIcons)).EndInit();
            this.ResumeLayout( false );
        }
        /// <summary>
        /// Reads the pane manager's current client rectangle into local variables.
        /// </summary>
        private void PaneManager_ResizeEvent( object sender, System.EventArgs e )
        {
            int left, top, right, bottom;
            PaneManager.GetClientRect(out left, out top, out right, out bottom);
        }
        /// <summary>
        /// Writes each docking action and the title of the pane it concerns to the debug output.
        /// </summary>
        private void PaneManager_Action( object sender, AxXtremeDockingPane._DDockingPaneEvents_ActionEvent e )
        {
            Debug.WriteLine("Action = " + e.action.ToString() + ", Title = " + e.pane.Title);
        }
        private void PaneManager_GetClientBordersWidth( object sender, AxXtremeDockingPane._DDockingPaneEvents_GetClientBordersWidthEvent e )
        {
        }
        private void CommandBars_GetClientBordersWidth( object sender, AxXtremeCommandBars._DCommandBarsEvents_GetClientBordersWidthEvent e )
        {
        }
        #endregion
        
        /// <summary>
        /// Order matters here. The static instance is published first, and arrPanes is allocated
        /// before the panes are built, because the attach handler indexes that array. The array
        /// length of 10 matches the ten pane ids created in LoadMindmap3DPanes.
        /// </summary>
        private void frmMain_Load( object sender, System.EventArgs e )
        {
            instance = this;
            this.arrPanes = new frmPane[10];
            this.LoadMindmap3DPanes();
        }

        /// <summary>
        /// Builds everything the window shows. It fills MyColor, creates and arranges the ten
        /// panes, sets docking options, builds the menus, toolbar and shortcuts, loads icons, and
        /// hooks the command bars to the MDI client. It must run after arrPanes exists and after
        /// the MDI client has been created by IsMdiContainer.
        /// </summary>
        private void LoadMindmap3DPanes()
        {
            MyColor = new Color[15];
            MyColor[0] = Color.AliceBlue;
            MyColor[1] = Color.Beige;
            MyColor[2] = Color.Chartreuse;
            MyColor[3] = Color.DarkBlue;
            MyColor[4] = Color.Cyan;
            MyColor[5] = Color.Green;
            MyColor[6] = Color.Magenta;
            MyColor[7] = Color.Orange;
            MyColor[8] = Color.Yellow;
            MyColor[9] = Color.Salmon;
            MyColor[10] = Color.Turquoise;
            MyColor[11] = Color.Red;
            MyColor[12] = Color.SteelBlue;
            MyColor[13] = Color.Brown;
            MyColor[14] = Color.Honeydew;

            this.PaneManager.Options.ThemedFloatingFrames = true;
            // Each pane gets an id from 1 to 10 and an initial size of 200 by 120. Each is docked
            // relative to a previously created pane, or to the frame when the neighbour is null.
            // These ids are also the keys into arrPanes and the image ids loaded below.
            XtremeDockingPane.Pane pane1 = PaneManager.CreatePane( 1, 200, 120, XtremeDockingPane.DockingDirection.DockTopOf, null );
            pane1.Title = "Pane 1";
            XtremeDockingPane.Pane pane2 = PaneManager.CreatePane( 2, 200, 120, XtremeDockingPane.DockingDirection.DockLeftOf, pane1 );
            pane2.Title = "Pane 2";
            XtremeDockingPane.Pane pane3 = PaneManager.CreatePane( 3, 200, 120, XtremeDockingPane.DockingDirection.DockLeftOf, null );
            pane3.Title = "Pane 3";
            XtremeDockingPane.Pane pane4 = PaneManager.CreatePane( 4, 200, 120, XtremeDockingPane.DockingDirection.DockTopOf, pane3 );
            pane4.Title = "Pane 4";
            XtremeDockingPane.Pane pane5 = PaneManager.CreatePane( 5, 200, 120, XtremeDockingPane.DockingDirection.DockLeftOf, pane4 );
            pane5.Title = "Pane 5 - Menu Button";
            // Pane 5 gets a menu button; pressing it raises PanePopupMenu, which opens the colour
            // menu.
            pane5.Options = XtremeDockingPane.PaneOptions.PaneHasMenuButton;

            XtremeDockingPane.Pane pane6 = PaneManager.CreatePane( 6, 200, 120, XtremeDockingPane.DockingDirection.DockTopOf, pane5 );
            pane6.Title = "Pane 6";
            XtremeDockingPane.Pane pane7 = PaneManager.CreatePane( 7, 200, 120, XtremeDockingPane.DockingDirection.DockTopOf, pane6 );
            pane7.Title = "Pane 7";
            XtremeDockingPane.Pane pane8 = PaneManager.CreatePane( 8, 200, 120, XtremeDockingPane.DockingDirection.DockRightOf, null );
            pane8.Title = "Pane 8";
            XtremeDockingPane.Pane pane9 = PaneManager.CreatePane( 9, 200, 120, XtremeDockingPane.DockingDirection.DockBottomOf, pane8 );
            pane9.Title = "Pane 9";
            XtremeDockingPane.Pane pane10 = PaneManager.CreatePane( 10, 200, 120, XtremeDockingPane.DockingDirection.DockBottomOf, pane9 );
            pane10.Title = "Pane 10";

            // Attaches pane 6 to pane 1 and pane 4 to pane 7, then hides pane 7.
            PaneManager.AttachPane(pane6, pane1);
            PaneManager.AttachPane(pane4, pane7);
            PaneManager.HidePane(pane7);

            // Loads the pane images from the Icons folder three directories above the executable's
            // folder. The ids 1 to 10 match the pane ids, so each pane is given the image
            // registered under its own id.
            this.PaneManager.Icons.LoadBitmap( System.IO.Path.GetDirectoryName( System.Windows.Forms.Application.ExecutablePath ) + "\\..\\..\\..\\Icons\\ToolBarA.bmp",
                new int[] {1, 2, 3, 4, 5, 6, 7, 8, 9, 10}, XtremeDockingPane.XTPImageState.xtpImageNormal );
           
            this.PaneManager.Options.LunaColors = false;
            this.PaneManager.VisualTheme = XtremeDockingPane.VisualTheme.ThemeVisualStudio2005;
            this.PaneManager.TabPaintManager.OneNoteColors = false;
            this.PaneManager.PanelPaintManager.OneNoteColors = false;
            this.PaneManager.TabPaintManager.ClientFrame = XtremeDockingPane.XTPTabClientFrame.xtpTabFrameNone;

           

            // Docking behaviour: context stickers and a translucent docking preview while
            // dragging, a maximize button on captions, close and hide acting on the whole group,
            // and themed floating frames captioned "Panes".
            PaneManager.Options.ShowDockingContextStickers = true;
            PaneManager.Options.AlphaDockingContext = true;
            PaneManager.Options.ShowCaptionMaximizeButton = true;
            
            PaneManager.Options.CloseGroupOnButtonClick = true;
            PaneManager.Options.HideGroupOnButtonClick = true;
            PaneManager.Options.ThemedFloatingFrames = true;
            PaneManager.Options.FloatingFrameCaption = "Panes";

            // Each lookup by id is checked for null before the pane is used.
            XtremeDockingPane.Pane pane = PaneManager.FindPane(2);
            if (pane != null)
            {
                System.Diagnostics.Debug.WriteLine(pane.Title);
            }

            pane = PaneManager.FindPane(6);
            if (pane != null)
            {
                // Assigning Options replaces the pane's previous flags rather than adding to them.
                pane.Options = XtremeDockingPane.PaneOptions.PaneNoCloseable;
            }

            pane = PaneManager.FindPane(1);
            if (pane != null)
            {
                pane.Options = XtremeDockingPane.PaneOptions.PaneNoHideable;
            }
            pane = PaneManager.FindPane(2);
            if (pane != null)
            {
                // Flags combine with a bitwise OR, so pane 2 gets a menu button and cannot float.
                // Because pane 2 has a menu button, it also shows the colour menu.
                pane.Options = XtremeDockingPane.PaneOptions.PaneHasMenuButton
                    | XtremeDockingPane.PaneOptions.PaneNoFloatable
                    ;
            }

            pane = PaneManager.FindPane(3);
            if (pane != null)
            {
            }

            // Walks the pane indexes 1 through PanesCount - 1, tags each pane with 1 and logs its
            // title.
            for (int i = 1; i < PaneManager.PanesCount; i++)
            {
                PaneManager[i].Tag = 1;
                Debug.WriteLine(PaneManager[i].Title);
            }

            CommandBarPopup popupMenu;
            CommandBarControls popupControls;
            CommandBarControl item;
            // Each top-level menu is a popup with id 0. Its CommandBar.Controls collection
            // receives the menu's buttons, and each button's id is what CommandBars_Execute and
            // CommandBars_UpdateEvent switch on.
            popupMenu = (CommandBarPopup)CommandBars.ActiveMenuBar.Controls.Add(XtremeCommandBars.XTPControlType.xtpControlPopup, 0, "&File", -1, false);
            popupControls = popupMenu.CommandBar.Controls;
                                
            item = popupControls.Add( XtremeCommandBars.XTPControlType.xtpControlButton, 100, "&New", -1, false );
            item.DescriptionText = "Create a new document";
            item = popupControls.Add( XtremeCommandBars.XTPControlType.xtpControlButton, 101, "&Open", -1, false );
            item.DescriptionText = "Open an existing document";
            item = popupControls.Add( XtremeCommandBars.XTPControlType.xtpControlButton, 102, "&Close", -1, false );
            item.DescriptionText = "Close the active document";
            item = popupControls.Add( XtremeCommandBars.XTPControlType.xtpControlButton, 103, "&Save", -1, false );
            item.DescriptionText = "Save the active document";
            item = popupControls.Add( XtremeCommandBars.XTPControlType.xtpControlButton, 113, "&Print", -1, false );
            item.DescriptionText = "Print the active document";
            // BeginGroup draws a separator before Print, and before Exit further down.
            item.BeginGroup = true;
            item = popupControls.Add( XtremeCommandBars.XTPControlType.xtpControlButton, 114, "Print Set&up...", -1, false );
            item.DescriptionText = "Change the printer and printing options";
            item = popupControls.Add( XtremeCommandBars.XTPControlType.xtpControlButton, 104, "&Exit", -1, false );
            item.DescriptionText = "Quit the application; prompts to save documents";
            item.BeginGroup = true;
            popupMenu = (CommandBarPopup)CommandBars.ActiveMenuBar.Controls.Add(XtremeCommandBars.XTPControlType.xtpControlPopup, 0, "&Edit", -1, false);
            popupControls = popupMenu.CommandBar.Controls;
            item = popupControls.Add( XtremeCommandBars.XTPControlType.xtpControlButton, 105, "&Undo", -1, false );
            item.DescriptionText = "Undo the last action";
            item = popupControls.Add( XtremeCommandBars.XTPControlType.xtpControlButton, 108, "Cu&t", -1, false );
            item.DescriptionText = "Cut the selection and put it on the Clipboard";
            item.BeginGroup = true;
            item = popupControls.Add( XtremeCommandBars.XTPControlType.xtpControlButton, 106, "&Copy", -1, false );
            item.DescriptionText = "Copy the selection and put it on the Clipboard";
            item = popupControls.Add( XtremeCommandBars.XTPControlType.xtpControlButton, 107, "&Paste", -1, false );
            item.DescriptionText = "Insert Clipboard contents";
            popupMenu = (CommandBarPopup)CommandBars.ActiveMenuBar.Controls.Add(XtremeCommandBars.XTPControlType.xtpControlPopup, 0, "&View", -1, false);
            popupControls = popupMenu.CommandBar.Controls;
            // The Toolbars submenu and its single entry share one id.
            CommandBarPopup viewToolbars = (popupControls.Add(XtremeCommandBars.XTPControlType.xtpControlPopup, 59392, "&Toolbars", -1, false)) as CommandBarPopup;
            viewToolbars.CommandBar.Controls.Add( XtremeCommandBars.XTPControlType.xtpControlButton, 59392, "&Toolbars", -1, false );
            item = popupControls.Add( XtremeCommandBars.XTPControlType.xtpControlButton, 110, "Status Bar", -1, false );
            item.DescriptionText = "Show or hide the status bar";
            item = popupControls.Add( XtremeCommandBars.XTPControlType.xtpControlButton, 111, "&Properties Window", -1, false );
            item.DescriptionText = "Open the ToolTip Properties Window";
            item.BeginGroup = true;
            // The Options menu is added through the AddButton helper. Its Theme submenu holds ids
            // 140 to 142, which CommandBars_Execute turns into visual theme changes.
            popupMenu = (CommandBarPopup)this.AddButton(CommandBars.ActiveMenuBar.Controls, XtremeCommandBars.XTPControlType.xtpControlPopup, 0, "&Options");
            CommandBarPopup popupSubMenu1 = (CommandBarPopup)popupMenu.CommandBar.Controls.Add(XtremeCommandBars.XTPControlType.xtpControlPopup, 0, "Theme", -1, false);
            popupSubMenu1.CommandBar.Controls.Add(XtremeCommandBars.XTPControlType.xtpControlButton, 140, "Office 2000", -1, false);
            popupSubMenu1.CommandBar.Controls.Add(XtremeCommandBars.XTPControlType.xtpControlButton, 141, "Office XP", -1, false);
            popupSubMenu1.CommandBar.Controls.Add(XtremeCommandBars.XTPControlType.xtpControlButton, 142, "Office 2003", -1, false);
            popupMenu = (CommandBarPopup)CommandBars.ActiveMenuBar.Controls.Add(XtremeCommandBars.XTPControlType.xtpControlPopup, 0, "&Window", -1, false);
            popupControls = popupMenu.CommandBar.Controls;
            // New Window uses id 100, the same as File > New, so both run LoadNewDoc in
            // CommandBars_Execute.
            item = popupControls.Add( XtremeCommandBars.XTPControlType.xtpControlButton, 100, "&New Window", -1, false );
            item.DescriptionText = "Open another window for the active document";
            item = popupControls.Add( XtremeCommandBars.XTPControlType.xtpControlButton, 143, "Tile &Horizontally", -1, false );
            item.DescriptionText = "Arrange windows as non-overlapping tiles";
            item = popupControls.Add( XtremeCommandBars.XTPControlType.xtpControlButton, 144, "Tile &Vertically", -1, false );
            item.DescriptionText = "Arrange windows as non-overlapping tiles";
            item = popupControls.Add( XtremeCommandBars.XTPControlType.xtpControlButton, 145, "&Cascade", -1, false );
            item.DescriptionText = "Arrange windows so they overlap";
            popupControls.Add( XtremeCommandBars.XTPControlType.xtpControlButton, 35000, "&Window List", -1, false );
            popupMenu = (CommandBarPopup)CommandBars.ActiveMenuBar.Controls.Add(XtremeCommandBars.XTPControlType.xtpControlPopup, 0, "&Help", -1, false);
            popupControls = popupMenu.CommandBar.Controls;
            item = popupControls.Add( XtremeCommandBars.XTPControlType.xtpControlButton, 112, "&About...", -1, false );
            item.DescriptionText = "Display program information, version number and copyright";
            // The Standard toolbar repeats menu ids. Toolbar buttons therefore reach the same
            // Execute cases and receive the same icons as the menu items with those ids.
            XtremeCommandBars.CommandBar commandBar = CommandBars.Add("Standard", XtremeCommandBars.XTPBarPosition.xtpBarTop);

            popupControls = commandBar.Controls;
            item = popupControls.Add( XtremeCommandBars.XTPControlType.xtpControlButton, 100, "&New", -1, false );
            item.DescriptionText = "Create a new document";
            item = popupControls.Add( XtremeCommandBars.XTPControlType.xtpControlButton, 101, "&Open", -1, false );
            item.DescriptionText = "Open an existing document";
            item = popupControls.Add( XtremeCommandBars.XTPControlType.xtpControlButton, 103, "&Save", -1, false );
            item.DescriptionText = "Save the active document";
            item = popupControls.Add( XtremeCommandBars.XTPControlType.xtpControlButton, 108, "Cu&t", -1, false );
            item.DescriptionText = "Cut the selection and put it on the Clipboard";
            item.BeginGroup = true;
            item = popupControls.Add( XtremeCommandBars.XTPControlType.xtpControlButton, 106, "&Copy", -1, false );
            item.DescriptionText = "Copy the selection and put it on the Clipboard";
            item = popupControls.Add( XtremeCommandBars.XTPControlType.xtpControlButton, 107, "&Paste", -1, false );
            item.DescriptionText = "Insert Clipboard contents";
            item = popupControls.Add( XtremeCommandBars.XTPControlType.xtpControlButton, 113, "&Print", -1, false );
            item.DescriptionText = "Print the active document";
            item.BeginGroup = true;
            item = popupControls.Add( XtremeCommandBars.XTPControlType.xtpControlButton, 112, "&About", -1, false );
            item.DescriptionText = "Display program information, version number and copyright";
            item.BeginGroup = true;
            // Each binding maps a key, with Ctrl when FCONTROL is given, to a command id, and the
            // command arrives in CommandBars_Execute as if its button had been clicked. For
            // example, Ctrl+N runs id 100 (a new document). Ctrl+O runs 101, which has no case
            // there and so shows the "clicked" message box.
            CommandBars.KeyBindings.Add( (int) XtremeCommandBars.XTPKeyBindingsFilterFlags.FCONTROL, (int) System.Windows.Forms.Keys.N, 100 );
            CommandBars.KeyBindings.Add( (int) XtremeCommandBars.XTPKeyBindingsFilterFlags.FCONTROL, (int) System.Windows.Forms.Keys.O, 101 );
            CommandBars.KeyBindings.Add( (int) XtremeCommandBars.XTPKeyBindingsFilterFlags.FCONTROL, (int) System.Windows.Forms.Keys.S, 103 );
            CommandBars.KeyBindings.Add( (int) XtremeCommandBars.XTPKeyBindingsFilterFlags.FCONTROL, (int) System.Windows.Forms.Keys.X, 108 );
            CommandBars.KeyBindings.Add( (int) XtremeCommandBars.XTPKeyBindingsFilterFlags.FCONTROL, (int) System.Windows.Forms.Keys.C, 106 );
            CommandBars.KeyBindings.Add( (int) XtremeCommandBars.XTPKeyBindingsFilterFlags.FCONTROL, (int) System.Windows.Forms.Keys.P, 113 );
            CommandBars.KeyBindings.Add( (int) XtremeCommandBars.XTPKeyBindingsFilterFlags.FCONTROL, (int) System.Windows.Forms.Keys.V, 107 );
            // F1 is bound with no modifier flags to id 112, the About command.
            CommandBars.KeyBindings.Add( 0, (int) System.Windows.Forms.Keys.F1, 112 );
            CommandBars.EnableCustomization( true );
            // The ids in arrID are the commands that take the toolbar bitmap's images. They are
            // the same eight ids placed on the Standard toolbar.
            int[] arrID = new int[] { 100, 101, 103, 108, 106, 107, 113, 112 };
            // When the control reports alpha icon support, the alpha bitmap ToolBarA.bmp is
            // loaded; otherwise it falls back to ToolBar.bmp. Both are read from the same folder
            // as the pane images.
            if (ImageManager.IsAlphaIconsSupported())
                ImageManager.Icons.LoadBitmap( System.IO.Path.GetDirectoryName( System.Windows.Forms.Application.ExecutablePath ) + "\\..\\..\\..\\Icons\\ToolBarA.bmp", arrID, XtremeCommandBars.XTPImageState.xtpImageNormal );
            else
                ImageManager.Icons.LoadBitmap( System.IO.Path.GetDirectoryName( System.Windows.Forms.Application.ExecutablePath ) + "\\..\\..\\..\\Icons\\ToolBar.bmp", arrID, XtremeCommandBars.XTPImageState.xtpImageNormal );
            CommandBars.Icons = ImageManager.Icons;
            // Hands the MDI client's window handle to the command bars so they can manage the
            // child windows. FindMDIClient returns null if no MdiClient exists, and then .Handle
            // would throw a NullReferenceException.
            CommandBars.SetMDIClient( FindMDIClient().Handle.ToInt32() );
            // Shows the MDI children as tabs and styles the tab strip. tabPaintManager refers to
            // the same paint manager that the three lines after it set directly.
            CommandBars.ShowTabWorkspace( true );
            XtremeCommandBars.TabPaintManager tabPaintManager = CommandBars.TabWorkspace.PaintManager;
            CommandBars.TabWorkspace.PaintManager.DisableLunaColors = true;
            CommandBars.TabWorkspace.PaintManager.OneNoteColors = true;
            CommandBars.TabWorkspace.PaintManager.StaticFrame = false;
            tabPaintManager.ClientFrame = XtremeCommandBars.XTPTabClientFrame.xtpTabFrameBorder;
            tabPaintManager.Appearance = XtremeCommandBars.XTPTabAppearanceStyle.xtpTabAppearanceVisualStudio;
            tabPaintManager.Color = XtremeCommandBars.XTPTabColorStyle.xtpTabColorOffice2003;
            statusBar = CommandBars.StatusBar;
            statusBar.Visible = true;
            // Makes the status bar visible and adds a pane with id 0. Its visibility is later
            // toggled by command 110.
            statusBar.AddPane( 0 );
            // Takes the form background from the command bars' splitter face colour so the area
            // around the panes matches the theme. The theme cases in CommandBars_Execute repeat
            // this after each theme switch.
            this.BackColor = CommandBars.GetSpecialColor(XtremeCommandBars.XTPColorManagerColor.XPCOLOR_SPLITTER_FACE);

            // Links the pane manager to the command bars and switches its icon source to
            // PaneIcons' image collection.
            PaneManager.SetCommandBars(CommandBars.GetDispatch());
            PaneManager.Icons = (XtremeDockingPane.ImageManagerIcons)this.PaneIcons.Icons;

        }
        /// <summary>
        /// Setting IsMdiContainer makes Windows Forms add an MdiClient control to Controls. This
        /// linear scan returns the first one found, or null if none is present.
        /// </summary>
        private System.Windows.Forms.MdiClient FindMDIClient()
        {
            int ctlCounter;
            for ( ctlCounter = 0; ctlCounter < this.Controls.Count; ctlCounter++ )
            {
                if ( this.Controls[ctlCounter] is System.Windows.Forms.MdiClient )
                    return (System.Windows.Forms.MdiClient) this.Controls[ctlCounter];

            }
            return null;
        }
        /// <summary>
        /// The docking control asks for the window a pane should host. The pane's Id is turned into
        /// an arrPanes index: for example, pane 3 uses index 2. A frmPane is created only on the
        /// first request and is reused afterwards. An Id outside 1 to 10 would throw
        /// IndexOutOfRangeException, because the array has ten slots.
        /// </summary>
        private void PaneManager_AttachPaneEvent(object sender, AxXtremeDockingPane._DDockingPaneEvents_AttachPaneEvent e)
        {
            int index = e.item.Id - 1;
            if (arrPanes[index] == null)
                arrPanes[index] = new frmPane();
            e.item.Handle = arrPanes[index].Handle.ToInt32();

        }
        /// <summary>
        /// Only panes 2 and 5 get the colour menu; menu button presses on any other pane are
        /// ignored here. The menu is rebuilt on every press, so no stale items or check marks carry
        /// over.
        /// </summary>
        private void PaneManager_PanePopupMenu(object sender, AxXtremeDockingPane._DDockingPaneEvents_PanePopupMenuEvent e)
        {
            if (e.pane.Id == 5 || e.pane.Id == 2)
            {
                paneContextMenu.MenuItems.Clear();
                // Remembered for mnuPanePopupItem_Click, which runs after this handler returns and
                // has no other way to know which pane opened the menu.
                popupPaneId = e.pane.Id;

                // Runs over all fifteen entries of MyColor. Each item is inserted at position i,
                // so its Index later equals i.
                for (int i = 0; i < 15; i++)
                {
                    // The caption is Color.ToString(), which gives text such as "Color
                    // [AliceBlue]".
                    MenuItem mnuPanePopupItem = new MenuItem(MyColor[i].ToString ());
                    mnuPanePopupItem.Click += new System.EventHandler(this.mnuPanePopupItem_Click);
                    paneContextMenu.MenuItems.Add(i, mnuPanePopupItem);
                    // The item that matches the clicked pane's current text box background is
                    // checked. This requires that pane's entry in arrPanes to have been created by
                    // an attach.
                    if (arrPanes[popupPaneId-1].rtfTextBox.BackColor == MyColor[i])
                    {
                        mnuPanePopupItem.Checked = true;
                    }
                }

                // Converts the event's position into coordinates relative to the form, with small
                // fixed offsets. For example, with e.x 300, form Left 100, e.y 250, form Top 50
                // and PaneManager.Top 0, the menu opens at 196, 206.
                paneContextMenu.Show(this, new Point(e.x - this.Left - 4, e.y - this.Top - PaneManager.Top + 6));

            }
        }
        /// <summary>
        /// The clicked item's Index is its insertion position, which equals its MyColor index. The
        /// colour is applied to the rich text box of the pane saved in popupPaneId; for example,
        /// the item at index 11 sets Color.Red.
        /// </summary>
        private void mnuPanePopupItem_Click(object sender, System.EventArgs e)
        {
            MenuItem mnuPanePopupItem = (MenuItem) sender;
            arrPanes[popupPaneId-1].rtfTextBox.BackColor = MyColor[mnuPanePopupItem.Index];
        }
        #region attach panes
        /// <summary>
        /// Method: . . . . . . . . . . . . . . . . . . . . . . LoadNewDoc()
        /// Description: . . . . .  Loads a new Mind Map document
        /// </summary>
        private void LoadNewDoc()
        {
            // The count is incremented before the title is set, so the first document is titled
            // "Mind Map 1" and the third "Mind Map 3". The child is made an MDI child of this form
            // before it is shown, and it is maximized once visible.
            lDocumentCount++;
            frmDocument child = new frmDocument();
            child.MdiParent = this;
            child.Show();
            child.WindowState = FormWindowState.Maximized;
            child.Text = "Mind Map " + lDocumentCount.ToString();
            this.Refresh();
        }
        //********************frmMain() . . . . . . . . frmMain_Activated
        private void frmMain_Activated( object sender, System.EventArgs e )
        {
            // Opens a document only when none has been created yet. Nothing in this class
            // decrements lDocumentCount, so later activations open nothing more, even after every
            // document has been closed.
            if ( lDocumentCount == 0 )
            {
                this.LoadNewDoc();
            }
        }

        /// <summary>
        /// Method: . . . . . . . . . . . . . . . . . . . . . . . . mnuOpenMDIChildWithPanes_Click()
        /// Description: . . . . Creates a new MDI child
        /// </summary>
        private void mnuOpenMDIChildWithPanes_Click( object sender, System.EventArgs e )
        {
            // Create new instance of child form   
            LoadNewDoc();
        }//****************frmMain() . . . . . . . . . . . mnuOpenMDIChildWithPanes_Click

        /// <summary>
        /// Method: . . . . . . . . . . . . . . . . . . . . . . . . . . . . . Show_Pane()
        /// Description: . . . . . . . . . . . . . . . . . . . . . . . .  Shows Pane
        /// </summary>
        private bool Show_Pane( int Pane )
        {
            // Toggles the pane PaneManager[Pane]: a closed pane is shown and the method returns
            // true, while an open pane is closed and the method returns false.
            if ( PaneManager[Pane].Closed == true )
            {
                PaneManager.ShowPane( Pane );
                return true;
            }
            else
            {
                PaneManager[Pane].Close();
                return false;
            }
        }


        #endregion

        #region Menu items
        /// <summary>
        /// Method: . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . mnuExit_Click()
        /// Description: . . . . . . . . . . . . . . . . . . . . . . . Exits Application
        /// </summary>
        private void mnuExit_Click( object sender, System.EventArgs e )
        {
            this.Close();
        }//************frmMain() . . . . . . . . . . . . . . . . . . mnuExit_Click
        /// <summary>
        /// Method: . . . . . . . . . . . . . . . . . . . . . . . . . . . . . mnuNewMDIDocument_Click()
        /// Description: . . . . . . . . . . . . . . . . . . . . . . .Loads a new Mind Map document
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mnuNewMDIDocument_Click( object sender, System.EventArgs e )
        {
            this.LoadNewDoc();
        }//***************frmMain() . . . . . . . . . . . . . . mnuNewMDIDocument_Click

        /// <summary>
        /// Method: . . . . . . . . . . . . . . . . . . . . . . . . . . . . . mnuTileHorizontally_Click()
        /// Description: . . . . . . . . . . . . . . . . . . . .  Tiles windows horizontally
        ///                                                                  inside of the parent Window
        /// </summary>
        private void mnuTileHorizontally_Click( object sender, System.EventArgs e )
        {
            // The three layout handlers arrange the MDI children through LayoutMdi;
            // CommandBars_Execute calls them for ids 143, 144 and 145.
            this.LayoutMdi( MdiLayout.TileHorizontal );
        }//=******** frmMain . . . . . . . . . . . . . . . . mnuTileHorizontally_Click
        /// <summary>
        /// Method: . . . . . . . . . . . . . . . . . . . . . . . . . . . . . mnuTileVertically_Click()
        /// Description: . . . . . . . . . . . . . . . . . . . . .Tiles windows vertically
        ///                                                                 inside of the parent Window
        /// </summary>
        private void mnuTileVertically_Click( object sender, System.EventArgs e )
        {
            this.LayoutMdi( MdiLayout.TileVertical );
        }//******** frmMain  . . . . . . . . . . . . . . . . mnuTileVertically_Click

        /// <summary>
        ///Method: . . . . . . . . . . . . . . . . . . . . . . . . . . . . . mnuCascade_Click()
        ///Description: . . . . . . . . . . . . . . . . . . . . . .  Cascades windows
        /// </summary>
        private void mnuCascade_Click( object sender, System.EventArgs e )
        {
            this.LayoutMdi( MdiLayout.Cascade );
        }//******* frmMain . . . . . . . . . . . . . . . . . . . . .. mnuCascade_Click

        #endregion
        /// <summary>
        /// Central command dispatcher for menu items, toolbar buttons and key bindings, chosen by
        /// control Id. Ids without a case, such as 101 (Open), show a message box with the
        /// control's caption. Id 147 is matched on purpose so it does nothing.
        /// </summary>
        private void CommandBars_Execute(object sender, AxXtremeCommandBars._DCommandBarsEvents_ExecuteEvent e)
        {
            switch (e.control.Id)
            {
                case 100: this.LoadNewDoc();
                    break;
                case 104: this.Close();
                    break;
                // Each theme case sets matching themes on the command bars and the pane manager.
                // It then re-reads the splitter face colour, because that colour depends on the
                // theme just applied.
                case 140: CommandBars.VisualTheme = XtremeCommandBars.XTPVisualTheme.xtpThemeOffice2000;
                    PaneManager.VisualTheme = XtremeDockingPane.VisualTheme.ThemeNativeWinXP;
                    this.BackColor = CommandBars.GetSpecialColor(XtremeCommandBars.XTPColorManagerColor.XPCOLOR_SPLITTER_FACE);
                    break;
                case 141: 
                    CommandBars.VisualTheme = XtremeCommandBars.XTPVisualTheme.xtpThemeOfficeXP;
                    PaneManager.VisualTheme = XtremeDockingPane.VisualTheme.ThemeOffice;
                    this.BackColor = CommandBars.GetSpecialColor(XtremeCommandBars.XTPColorManagerColor.XPCOLOR_SPLITTER_FACE);
                    break;
                case 142: 
                    CommandBars.VisualTheme = XtremeCommandBars.XTPVisualTheme.xtpThemeOffice2003;
                    PaneManager.VisualTheme = XtremeDockingPane.VisualTheme.ThemeOffice2003;
                    this.BackColor = CommandBars.GetSpecialColor(XtremeCommandBars.XTPColorManagerColor.XPCOLOR_SPLITTER_FACE);
                    break;
                case 110:
                    // The visibility is flipped and the layout recalculated so the client area
                    // grows or shrinks to fit. CommandBars_UpdateEvent then shows the new state as
                    // the item's check mark.
                    statusBar.Visible = !(statusBar.Visible);
                    CommandBars.RecalcLayout();
                    break;  
                case 143: this.mnuTileHorizontally_Click(sender, EventArgs.Empty);
                    break;
                case 144: this.mnuTileVertically_Click(sender, EventArgs.Empty);
                    break;
                case 145: this.mnuCascade_Click(sender, EventArgs.Empty);
                    break;
                case 147:
                    break;
                default: System.Windows.Forms.MessageBox.Show(e.control.Caption + " clicked", "Button Clicked");
                    break;
            }

        }
        private void CommandBars_ResizeEvent(object sender, System.EventArgs e)
        {
            int left, top, right, bottom;
            CommandBars.GetClientRect(out left, out top, out right, out bottom);
        }
        /// <summary>
        /// Called for each control whose state is refreshed. For id 110 it copies the status bar's
        /// visibility into the item's check mark, so the View menu always reflects the current
        /// state. Id 147 is matched and left unchanged.
        /// </summary>
        private void CommandBars_UpdateEvent(object sender, AxXtremeCommandBars._DCommandBarsEvents_UpdateEvent e)
        {
            switch (e.control.Id)
            {
                case 147:
                    break;
                case 110: e.control.Checked = statusBar.Visible;
                    break;
            }
        }
    }
}
