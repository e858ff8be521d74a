namespace Felix
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;
	using System.Resources;

	using Agilent.TMFramework.DataVisualization;
	using Agilent.Felix.Drawing;

	/// <summary>
	///	E7495A application main class.
	/// </summary>
	public partial class E7495App : System.Windows.Forms.Form
	{
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			//{{E7495App_InitializeComponents(
			ResourceManager resources = new ResourceManager(typeof(E7495App));
			this.mainMenu1 = new System.Windows.Forms.MainMenu();
			this.menuFile = new System.Windows.Forms.MenuItem();
			this.menuOpen = new System.Windows.Forms.MenuItem();
			this.menuCurPlt = new System.Windows.Forms.MenuItem();
			this.menuTransfer = new System.Windows.Forms.MenuItem();
			this.menuOpenFile = new System.Windows.Forms.MenuItem();
			this.menuSave = new System.Windows.Forms.MenuItem();
			this.menuSaveAs = new System.Windows.Forms.MenuItem();
			this.menuSaveAll = new System.Windows.Forms.MenuItem();
			this.menuClose = new System.Windows.Forms.MenuItem();
			this.menuItem1 = new System.Windows.Forms.MenuItem();
			this.menuPrint = new System.Windows.Forms.MenuItem();
			this.menuItem2 = new System.Windows.Forms.MenuItem();
			this.menuExit = new System.Windows.Forms.MenuItem();
			this.menuEdit = new System.Windows.Forms.MenuItem();
			this.menuCopy = new System.Windows.Forms.MenuItem();
			this.m_editMenuCopyGraph = new System.Windows.Forms.MenuItem();
			this.menuView = new System.Windows.Forms.MenuItem();
			this.menuMarkerInfo = new System.Windows.Forms.MenuItem();
			this.menuLegend = new System.Windows.Forms.MenuItem();
			this.menuAddDet = new System.Windows.Forms.MenuItem();
			this.menuGrid = new System.Windows.Forms.MenuItem();
			this.menuItem4 = new System.Windows.Forms.MenuItem();
			this.menuToolbars = new System.Windows.Forms.MenuItem();
			this.menuVMarker = new System.Windows.Forms.MenuItem();
			this.menuVOverlay = new System.Windows.Forms.MenuItem();
			this.menuVZoom = new System.Windows.Forms.MenuItem();
			this.menuTools = new System.Windows.Forms.MenuItem();
			this.menuMarker = new System.Windows.Forms.MenuItem();
			this.menuAddMark = new System.Windows.Forms.MenuItem();
			this.menuRemMark = new System.Windows.Forms.MenuItem();
			this.menuEditMark = new System.Windows.Forms.MenuItem();
			this.menuOverlay = new System.Windows.Forms.MenuItem();
			this.menuAddOver = new System.Windows.Forms.MenuItem();
			this.menuRemOver = new System.Windows.Forms.MenuItem();
			this.menuEditOver = new System.Windows.Forms.MenuItem();
			this.menuZoom = new System.Windows.Forms.MenuItem();
			this.menuAdjZoom = new System.Windows.Forms.MenuItem();
			this.menuAutoAdj = new System.Windows.Forms.MenuItem();
			this.menuZoomIn = new System.Windows.Forms.MenuItem();
			this.menuZoomOut = new System.Windows.Forms.MenuItem();
			this.menuItem5 = new System.Windows.Forms.MenuItem();
			this.menuConfig = new System.Windows.Forms.MenuItem();
			this.menuHelp = new System.Windows.Forms.MenuItem();
			this.menuContents = new System.Windows.Forms.MenuItem();
			this.menuIndex = new System.Windows.Forms.MenuItem();
			this.menuItem7 = new System.Windows.Forms.MenuItem();
			this.menuAbout = new System.Windows.Forms.MenuItem();
			this.toolBar1 = new System.Windows.Forms.ToolBar();
			this.tbOpen = new System.Windows.Forms.ToolBarButton();
			this.tbSave = new System.Windows.Forms.ToolBarButton();
			this.tbSaveAll = new System.Windows.Forms.ToolBarButton();
			this.tbPrint = new System.Windows.Forms.ToolBarButton();
			this.Sep1 = new System.Windows.Forms.ToolBarButton();
			this.tbCopy = new System.Windows.Forms.ToolBarButton();
			this.Sep2 = new System.Windows.Forms.ToolBarButton();
			this.tbAddMark = new System.Windows.Forms.ToolBarButton();
			this.tbRemMark = new System.Windows.Forms.ToolBarButton();
			this.tbEdMark = new System.Windows.Forms.ToolBarButton();
			this.Sep3 = new System.Windows.Forms.ToolBarButton();
			this.tbAddOver = new System.Windows.Forms.ToolBarButton();
			this.tbRemOver = new System.Windows.Forms.ToolBarButton();
			this.tbEdOver = new System.Windows.Forms.ToolBarButton();
			this.Sep4 = new System.Windows.Forms.ToolBarButton();
			this.tbZIn = new System.Windows.Forms.ToolBarButton();
			this.tbZOut = new System.Windows.Forms.ToolBarButton();
			this.tbAAZoom = new System.Windows.Forms.ToolBarButton();
			this.ToolbarImages = new System.Windows.Forms.ImageList(this.components);
			this.statusBar1 = new System.Windows.Forms.StatusBar();
			this.statusBarPanel1 = new System.Windows.Forms.StatusBarPanel();
			this.statusBarPanel2 = new System.Windows.Forms.StatusBarPanel();
			this.statusBarPanel3 = new System.Windows.Forms.StatusBarPanel();
			this.WorkSpace = new System.Windows.Forms.Panel();
			this.panAddInfo2 = new System.Windows.Forms.Panel();
			this.panGPS2 = new System.Windows.Forms.Panel();
			this.lGPS2Sat = new System.Windows.Forms.Label();
			this.lGPS2Time = new System.Windows.Forms.Label();
			this.lGPS2Alt = new System.Windows.Forms.Label();
			this.lGPS2Lon = new System.Windows.Forms.Label();
			this.lGPS2Lat = new System.Windows.Forms.Label();
			this.lGPS2c = new System.Windows.Forms.Label();
			this.panSetUp2 = new System.Windows.Forms.Panel();
			this.m_ScreenContextMenu = new System.Windows.Forms.ContextMenu();
			this.m_ScreenContextMenuPrint = new System.Windows.Forms.MenuItem();
			this.m_ScreenContextMenuPrintGraph = new System.Windows.Forms.MenuItem();
			this.m_ScreenContextMenuCopy = new System.Windows.Forms.MenuItem();
			this.m_ScreenContextMenuCopyGraph = new System.Windows.Forms.MenuItem();
			this.lSU2StopFreq = new System.Windows.Forms.Label();
			this.lSU2CalStop = new System.Windows.Forms.Label();
			this.lSU2CalStart = new System.Windows.Forms.Label();
			this.lSU2StartFreq = new System.Windows.Forms.Label();
			this.lSU2CalStopc = new System.Windows.Forms.Label();
			this.lSU2CalStartc = new System.Windows.Forms.Label();
			this.lSU2StopFreqc = new System.Windows.Forms.Label();
			this.lSU2StartFreqc = new System.Windows.Forms.Label();
			this.lSU2c = new System.Windows.Forms.Label();
			this.lSU2NA = new System.Windows.Forms.Label();
			this.panMetrics2 = new System.Windows.Forms.Panel();
			this.lM2WSWR = new System.Windows.Forms.Label();
			this.lM2WRL = new System.Windows.Forms.Label();
			this.lM2WF = new System.Windows.Forms.Label();
			this.lM2BSWR = new System.Windows.Forms.Label();
			this.lM2BRL = new System.Windows.Forms.Label();
			this.lM2BF = new System.Windows.Forms.Label();
			this.label31 = new System.Windows.Forms.Label();
			this.label32 = new System.Windows.Forms.Label();
			this.label33 = new System.Windows.Forms.Label();
			this.label34 = new System.Windows.Forms.Label();
			this.label35 = new System.Windows.Forms.Label();
			this.lMet2c = new System.Windows.Forms.Label();
			this.panAddInfo1 = new System.Windows.Forms.Panel();
			this.panGPS1 = new System.Windows.Forms.Panel();
			this.lGPS1Sat = new System.Windows.Forms.Label();
			this.lGPS1Time = new System.Windows.Forms.Label();
			this.lGPS1Alt = new System.Windows.Forms.Label();
			this.lGPS1Lon = new System.Windows.Forms.Label();
			this.lGPS1Lat = new System.Windows.Forms.Label();
			this.lGPS1c = new System.Windows.Forms.Label();
			this.panSetUp1 = new System.Windows.Forms.Panel();
			this.lSU1CableAtten = new System.Windows.Forms.Label();
			this.lSU1PropVel = new System.Windows.Forms.Label();
			this.lSU1CableType = new System.Windows.Forms.Label();
			this.lSU1StopDist = new System.Windows.Forms.Label();
			this.lSU1CalStop = new System.Windows.Forms.Label();
			this.lSU1CalStart = new System.Windows.Forms.Label();
			this.lSU1StartDist = new System.Windows.Forms.Label();
			this.lSU1CableTc = new System.Windows.Forms.Label();
			this.lSU1PrVelc = new System.Windows.Forms.Label();
			this.lSU1CableAttenc = new System.Windows.Forms.Label();
			this.lSU1CalStopc = new System.Windows.Forms.Label();
			this.lSU1CalStartc = new System.Windows.Forms.Label();
			this.lSU1StopDc = new System.Windows.Forms.Label();
			this.lSU1StartDc = new System.Windows.Forms.Label();
			this.lSU1c = new System.Windows.Forms.Label();
			this.lSU1NA = new System.Windows.Forms.Label();
			this.panMetrics1 = new System.Windows.Forms.Panel();
			this.lM1D4 = new System.Windows.Forms.Label();
			this.lM1D3 = new System.Windows.Forms.Label();
			this.lM1D2 = new System.Windows.Forms.Label();
			this.lM1D1 = new System.Windows.Forms.Label();
			this.lM1RL4 = new System.Windows.Forms.Label();
			this.lM1RL3 = new System.Windows.Forms.Label();
			this.lM1RL2 = new System.Windows.Forms.Label();
			this.lM1RL1 = new System.Windows.Forms.Label();
			this.lM1P4c = new System.Windows.Forms.Label();
			this.lM1P3c = new System.Windows.Forms.Label();
			this.lM1P2c = new System.Windows.Forms.Label();
			this.lM1P1c = new System.Windows.Forms.Label();
			this.lM1Dc = new System.Windows.Forms.Label();
			this.lM1RLc = new System.Windows.Forms.Label();
			this.lMet1c = new System.Windows.Forms.Label();
			this.panComment = new System.Windows.Forms.Panel();
			this.tbComment = new System.Windows.Forms.TextBox();
			this.lCOMc = new System.Windows.Forms.Label();
			this.panMarkInfo = new System.Windows.Forms.Panel();
			this.lM6delt = new System.Windows.Forms.Label();
			this.lM5delt = new System.Windows.Forms.Label();
			this.lM4delt = new System.Windows.Forms.Label();
			this.lM3delt = new System.Windows.Forms.Label();
			this.lM2delt = new System.Windows.Forms.Label();
			this.lM1delt = new System.Windows.Forms.Label();
			this.lM4yunit = new System.Windows.Forms.Label();
			this.lM4yval = new System.Windows.Forms.Label();
			this.lM4xunit = new System.Windows.Forms.Label();
			this.lM4xval = new System.Windows.Forms.Label();
			this.lM5yunit = new System.Windows.Forms.Label();
			this.lM5yval = new System.Windows.Forms.Label();
			this.lM5xunit = new System.Windows.Forms.Label();
			this.lM5xval = new System.Windows.Forms.Label();
			this.lM6yunit = new System.Windows.Forms.Label();
			this.lM6yval = new System.Windows.Forms.Label();
			this.lM6xunit = new System.Windows.Forms.Label();
			this.lM6xval = new System.Windows.Forms.Label();
			this.lM3yunit = new System.Windows.Forms.Label();
			this.lM3yval = new System.Windows.Forms.Label();
			this.lM3xunit = new System.Windows.Forms.Label();
			this.lM3xval = new System.Windows.Forms.Label();
			this.lM2yunit = new System.Windows.Forms.Label();
			this.lM2yval = new System.Windows.Forms.Label();
			this.lM2xunit = new System.Windows.Forms.Label();
			this.lM2xval = new System.Windows.Forms.Label();
			this.lM1yunit = new System.Windows.Forms.Label();
			this.lM1yval = new System.Windows.Forms.Label();
			this.lM1xunit = new System.Windows.Forms.Label();
			this.lM1xval = new System.Windows.Forms.Label();
			this.lM6mark = new System.Windows.Forms.Label();
			this.lM5mark = new System.Windows.Forms.Label();
			this.lM4mark = new System.Windows.Forms.Label();
			this.lM3mark = new System.Windows.Forms.Label();
			this.lM2mark = new System.Windows.Forms.Label();
			this.lM1mark = new System.Windows.Forms.Label();
			this.lMIc = new System.Windows.Forms.Label();
			this.xyGraph1 = new Agilent.TMFramework.DataVisualization.XYGraph();
			this.panLegend = new System.Windows.Forms.Panel();
			this.legTabs = new System.Windows.Forms.TabControl();
			this.panel1 = new System.Windows.Forms.Panel();
			this.SplashScreen = new System.Windows.Forms.Panel();
			this.lSplashScreen = new System.Windows.Forms.Label();
			this.toolBar2 = new System.Windows.Forms.ToolBar();
			((System.ComponentModel.ISupportInitialize)(this.statusBarPanel1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.statusBarPanel2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.statusBarPanel3)).BeginInit();
			this.WorkSpace.SuspendLayout();
			this.panAddInfo2.SuspendLayout();
			this.panGPS2.SuspendLayout();
			this.panSetUp2.SuspendLayout();
			this.panMetrics2.SuspendLayout();
			this.panAddInfo1.SuspendLayout();
			this.panGPS1.SuspendLayout();
			this.panSetUp1.SuspendLayout();
			this.panMetrics1.SuspendLayout();
			this.panComment.SuspendLayout();
			this.panMarkInfo.SuspendLayout();
			this.panLegend.SuspendLayout();
			this.SplashScreen.SuspendLayout();
			this.SuspendLayout();
			//}}

			//{{Setup_Menu
			this.mainMenu1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					  this.menuFile,
																					  this.menuEdit,
																					  this.menuView,
																					  this.menuTools,
																					  this.menuHelp});
			// 
			// menuFile
			// 
			this.menuFile.Index = 0;
			this.menuFile.MenuItems.AddRange(new System.Windows.Forms.MenuItem[]{
																					this.menuOpen,
																					this.menuOpenFile,
																					this.menuSave,
																					this.menuSaveAs,
																					this.menuSaveAll,
																					this.menuClose,
																					this.menuItem1,
																					this.menuPrint,
																					this.menuItem2,
																					this.menuExit
																				});
			this.menuFile.Text = "&File";
			// 
			// menuOpen
			// 
			this.menuOpen.Enabled = false;
			this.menuOpen.Index = 0;
			this.menuOpen.MenuItems.AddRange(new System.Windows.Forms.MenuItem[]{
																					this.menuCurPlt,
																					this.menuTransfer
																				});
			this.menuOpen.Text = "&Open";
			this.menuOpen.Visible = false;
			// 
			// menuCurPlt
			// 
			this.menuCurPlt.Index = 0;
			this.menuCurPlt.Shortcut = System.Windows.Forms.Shortcut.CtrlP;
			this.menuCurPlt.Text = "&Current Plot";
			// 
			// menuTransfer
			// 
			this.menuTransfer.Index = 1;
			this.menuTransfer.Shortcut = System.Windows.Forms.Shortcut.CtrlT;
			this.menuTransfer.Text = "&Transfer";
			// 
			// menuOpenFile
			// 
			this.menuOpenFile.Index = 1;
			this.menuOpenFile.Shortcut = System.Windows.Forms.Shortcut.CtrlO;
			this.menuOpenFile.Text = "&Open File";
			this.menuOpenFile.Click += new System.EventHandler(this.actionOpenFile);
			// 
			// menuSave
			// 
			this.menuSave.Enabled = false;
			this.menuSave.Index = 2;
			this.menuSave.Shortcut = System.Windows.Forms.Shortcut.CtrlS;
			this.menuSave.Text = "&Save";
			this.menuSave.Click += new System.EventHandler(this.actionSave);
			// 
			// menuSaveAs
			// 
			this.menuSaveAs.Enabled = false;
			this.menuSaveAs.Index = 3;
			this.menuSaveAs.Text = "Save &As";
			this.menuSaveAs.Click += new System.EventHandler(this.actionSaveAs);
			// 
			// menuSaveAll
			// 
			this.menuSaveAll.Enabled = false;
			this.menuSaveAll.Index = 4;
			this.menuSaveAll.Text = "Save A&ll";
			this.menuSaveAll.Click += new System.EventHandler(this.actionSaveAll);
			// 
			// menuClose
			// 
			this.menuClose.Enabled = false;
			this.menuClose.Index = 5;
			this.menuClose.Text = "&Close";
			this.menuClose.Click += new System.EventHandler(this.actionClose);
			// 
			// menuItem1
			// 
			this.menuItem1.Index = 6;
			this.menuItem1.Text = "-";
			// 
			// menuPrint
			// 
			this.menuPrint.Enabled = false;
			this.menuPrint.Index = 7;
			this.menuPrint.Shortcut = System.Windows.Forms.Shortcut.CtrlP;
			this.menuPrint.Text = "&Print";
			// 
			// menuItem2
			// 
			this.menuItem2.Index = 8;
			this.menuItem2.Text = "-";
			// 
			// menuExit
			// 
			this.menuExit.Index = 9;
			this.menuExit.Shortcut = System.Windows.Forms.Shortcut.AltF4;
			this.menuExit.ShowShortcut = false;
			this.menuExit.Text = "E&xit";
			this.menuExit.Click += new System.EventHandler(this.actionExit);
			// 
			// menuEdit
			// 
			this.menuEdit.Enabled = false;
			this.menuEdit.Index = 1;
			this.menuEdit.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																		   this.menuCopy,
																		   this.m_editMenuCopyGraph});
			this.menuEdit.Text = "&Edit";
			// 
			// menuCopy
			// 
			this.menuCopy.Enabled = false;
			this.menuCopy.Index = 0;
			this.menuCopy.Shortcut = System.Windows.Forms.Shortcut.CtrlC;
			this.menuCopy.Text = "&Copy All";
			this.menuCopy.Click += new System.EventHandler(this.actionCopy);
			// 
			// m_editMenuCopyGraph
			// 
			this.m_editMenuCopyGraph.Enabled = false;
			this.m_editMenuCopyGraph.Index = 1;
			this.m_editMenuCopyGraph.Text = "Copy Graph";
			this.m_editMenuCopyGraph.Click += new System.EventHandler(this.actionCopyGraph);
			// 
			// menuView
			// 
			this.menuView.Index = 2;
			this.menuView.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					 this.menuMarkerInfo,
																					 this.menuLegend,
																					 this.menuAddDet,
																					 this.menuGrid,
																					 this.menuItem4,
																					 this.menuToolbars});
			this.menuView.Text = "&View";
			//
			// menuMarkerInfo
			// 
			this.menuMarkerInfo.Enabled = false;
			this.menuMarkerInfo.Index = 0;
			this.menuMarkerInfo.Text = "&Marker Metrics";
			this.menuMarkerInfo.Click += new System.EventHandler(this.actionToggleMI);
			// 
			// menuLegend
			// 
			this.menuLegend.Enabled = false;
			this.menuLegend.Index = 1;
			this.menuLegend.Text = "&Legend";
			this.menuLegend.Click += new System.EventHandler(this.actionToggleLeg);
			// 
			// menuAddDet
			// 
			this.menuAddDet.Enabled = false;
			this.menuAddDet.Index = 2;
			this.menuAddDet.Text = "&Additional Details";
			this.menuAddDet.Click += new System.EventHandler(this.actionToggleAI);
			// 
			// menuGrid
			// 
			this.menuGrid.Enabled = false;
			this.menuGrid.Index = 3;
			this.menuGrid.Text = "&Grid";
			this.menuGrid.Click += new System.EventHandler(this.actionToggleGrid);
			//
			// menuItem4
			// 
			this.menuItem4.Index = 4;
			this.menuItem4.Text = "-";
			// 
			// menuToolbars
			// 
			this.menuToolbars.Index = 5;
			this.menuToolbars.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																						  this.menuVMarker,
																						  this.menuVOverlay,
																						  this.menuVZoom
																					  });
			this.menuToolbars.Text = "&Toolbars";
			//
			//menuVMarker
			//
			this.menuVMarker.Checked = true;
			this.menuVMarker.Index = 0;
			this.menuVMarker.Text = "&Marker";
			this.menuVMarker.Click += new System.EventHandler(this.actionToggleTBM);
			// 
			// menuVOverlay
			// 
			this.menuVOverlay.Checked = true;
			this.menuVOverlay.Index = 1;
			this.menuVOverlay.Text = "&Overlay";
			this.menuVOverlay.Click += new System.EventHandler(this.actionToggleTBO);
			// 
			// menuVZoom
			// 
			this.menuVZoom.Checked = true;
			this.menuVZoom.Index = 2;
			this.menuVZoom.Text = "&Zoom";
			this.menuVZoom.Click += new System.EventHandler(this.actionToggleTBZ);
			//
			// menuTools
			// 
			this.menuTools.Index = 3;
			this.menuTools.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					  this.menuMarker,
																					  this.menuOverlay,
																					  this.menuZoom,
																					  this.menuItem5,
																					  this.menuConfig
																				  });
			this.menuTools.Text = "&Tools";
			// 
			// menuMarker
			// 
			this.menuMarker.Enabled = false;
			this.menuMarker.Index = 0;
			this.menuMarker.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					   this.menuAddMark,
																					   this.menuRemMark,
																					   this.menuEditMark});
			this.menuMarker.Text = "&Marker";
			// 
			// menuAddMark
			// 
			this.menuAddMark.Enabled = false;
			this.menuAddMark.Index = 0;
			this.menuAddMark.Shortcut = System.Windows.Forms.Shortcut.ShiftF6;
			this.menuAddMark.Text = "&Add";
			this.menuAddMark.Click += new System.EventHandler(this.actionAddMarker);
			// 
			// menuRemMark
			// 
			this.menuRemMark.Enabled = false;
			this.menuRemMark.Index = 1;
			this.menuRemMark.Shortcut = System.Windows.Forms.Shortcut.CtrlF6;
			this.menuRemMark.Text = "&Remove";
			this.menuRemMark.Click += new System.EventHandler(this.actionRemMark);
			// 
			// menuEditMark
			// 
			this.menuEditMark.Enabled = false;
			this.menuEditMark.Index = 2;
			this.menuEditMark.Text = "&Edit Properties";
			this.menuEditMark.Click += new System.EventHandler(this.actionEditMark);
			// 
			// menuOverlay
			// 
			this.menuOverlay.Enabled = false;
			this.menuOverlay.Index = 1;
			this.menuOverlay.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																						this.menuAddOver,
																						this.menuRemOver,
																						this.menuEditOver});
			this.menuOverlay.Text = "&Overlay";
			// 
			// menuAddOver
			// 
			this.menuAddOver.Enabled = false;
			this.menuAddOver.Index = 0;
			this.menuAddOver.Shortcut = System.Windows.Forms.Shortcut.ShiftF7;
			this.menuAddOver.Text = "&Add";
			this.menuAddOver.Click += new System.EventHandler(this.actionAddOver);
			// 
			// menuRemOver
			// 
			this.menuRemOver.Enabled = false;
			this.menuRemOver.Index = 1;
			this.menuRemOver.Shortcut = System.Windows.Forms.Shortcut.CtrlF7;
			this.menuRemOver.Text = "&Remove";
			this.menuRemOver.Click += new System.EventHandler(this.actionRemOver);
			// 
			// menuEditOver
			// 
			this.menuEditOver.Enabled = false;
			this.menuEditOver.Index = 2;
			this.menuEditOver.Text = "&Edit Properties";
			this.menuEditOver.Click += new System.EventHandler(this.actionEdOver);
			// 
			// menuZoom
			// 
			this.menuZoom.Enabled = false;
			this.menuZoom.Index = 2;
			this.menuZoom.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					 this.menuAdjZoom,
																					 this.menuAutoAdj,
																					 this.menuZoomIn,
																					 this.menuZoomOut
																				 });
			this.menuZoom.Text = "&Zoom";
			// 
			// menuAdjZoom
			// 
			this.menuAdjZoom.Enabled = false;
			this.menuAdjZoom.Index = 0;
			this.menuAdjZoom.Text = "A&djust Zoom";
			this.menuAdjZoom.Click += new System.EventHandler(this.actionAdjustZoom);
			// 
			// menuAutoAdj
			// 
			this.menuAutoAdj.Enabled = false;
			this.menuAutoAdj.Index = 1;
			this.menuAutoAdj.Text = "&Auto Adjust";
			this.menuAutoAdj.Click += new System.EventHandler(this.actionAutoAdjustZoom);
			// 
			// menuZoomIn
			// 
			this.menuZoomIn.Enabled = false;
			this.menuZoomIn.Index = 2;
			this.menuZoomIn.Shortcut = System.Windows.Forms.Shortcut.ShiftF8;
			this.menuZoomIn.Text = "Zoom &In";
			this.menuZoomIn.Click += new System.EventHandler(this.actionZoomIn);
			// 
			// menuZoomOut
			// 
			this.menuZoomOut.Enabled = false;
			this.menuZoomOut.Index = 3;
			this.menuZoomOut.Shortcut = System.Windows.Forms.Shortcut.CtrlF8;
			this.menuZoomOut.Text = "Zoom &Out";
			this.menuZoomOut.Click += new System.EventHandler(this.actionZoomOut);
			// 
			// menuItem5
			// 
			this.menuItem5.Index = 3;
			this.menuItem5.Text = "-";
			// 
			// menuConfig
			// 
			this.menuConfig.Index = 4;
			this.menuConfig.Text = "&Configure E7495x";
			// 
			// menuHelp
			// 
			this.menuHelp.Index = 4;
			this.menuHelp.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					 this.menuContents,
																					 this.menuIndex,
																					 this.menuItem7,
																					 this.menuAbout});
			this.menuHelp.Text = "&Help";
			// 
			// menuContents
			// 
			this.menuContents.Index = 0;
			this.menuContents.Shortcut = System.Windows.Forms.Shortcut.F1;
			this.menuContents.Text = "&Contents";
			// 
			// menuIndex
			// 
			this.menuIndex.Index = 1;
			this.menuIndex.Text = "&Index";
			// 
			// menuItem7
			// 
			this.menuItem7.Index = 2;
			this.menuItem7.Text = "-";
			// 
			// menuAbout
			// 
			this.menuAbout.Index = 3;
			this.menuAbout.Text = "&About This";
			this.menuAbout.Click += new System.EventHandler(this.actionAbout);
			//}}

			//{{SetUp_Toolbar
			// 
			// toolBar1
			// 
			this.toolBar1.Appearance = System.Windows.Forms.ToolBarAppearance.Flat;
			this.toolBar1.Buttons.AddRange(new System.Windows.Forms.ToolBarButton[] {
																						this.tbOpen,
																						this.tbSave,
																						this.tbSaveAll,
																						this.tbPrint,
																						this.Sep1,
																						this.tbCopy,
																						this.Sep2,
																						this.tbAddMark,
																						this.tbRemMark,
																						this.tbEdMark,
																						this.Sep3,
																						this.tbAddOver,
																						this.tbRemOver,
																						this.tbEdOver,
																						this.Sep4,
																						this.tbZIn,
																						this.tbZOut,
																						this.tbAAZoom});
			this.toolBar1.ButtonSize = new System.Drawing.Size(24, 22);
			this.toolBar1.DropDownArrows = true;
			this.toolBar1.ImageList = this.ToolbarImages;
			this.toolBar1.Location = new System.Drawing.Point(0, 0);
			this.toolBar1.Name = "toolBar1";
			this.toolBar1.ShowToolTips = true;
			this.toolBar1.Size = new System.Drawing.Size(712, 28);
			this.toolBar1.TabIndex = 0;
			this.toolBar1.ButtonClick += new System.Windows.Forms.ToolBarButtonClickEventHandler(this.onTBarButton);
			// 
			// tbOpen
			// 
			this.tbOpen.ImageIndex = 0;
			this.tbOpen.ToolTipText = "Open File";
			// 
			// tbSave
			// 
			this.tbSave.Enabled = false;
			this.tbSave.ImageIndex = 1;
			this.tbSave.ToolTipText = "Save";
			// 
			// tbSaveAll
			// 
			this.tbSaveAll.Enabled = false;
			this.tbSaveAll.ImageIndex = 2;
			this.tbSaveAll.ToolTipText = "Save All";
			// 
			// tbPrint
			// 
			this.tbPrint.Enabled = false;
			this.tbPrint.ImageIndex = 3;
			this.tbPrint.ToolTipText = "Print";
			// 
			// Sep1
			// 
			this.Sep1.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
			// 
			// tbCopy
			// 
			this.tbCopy.Enabled = false;
			this.tbCopy.ImageIndex = 4;
			this.tbCopy.ToolTipText = "Copy Plot Display";
			// 
			// Sep2
			// 
			this.Sep2.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
			// 
			// tbAddMark
			// 
			this.tbAddMark.Enabled = false;
			this.tbAddMark.ImageIndex = 5;
			this.tbAddMark.ToolTipText = "Add Marker";
			// 
			// tbRemMark
			// 
			this.tbRemMark.Enabled = false;
			this.tbRemMark.ImageIndex = 6;
			this.tbRemMark.ToolTipText = "Remove Marker";
			// 
			// tbEdMark
			// 
			this.tbEdMark.Enabled = false;
			this.tbEdMark.ImageIndex = 7;
			this.tbEdMark.ToolTipText = "Edit Marker Properties";
			// 
			// Sep3
			// 
			this.Sep3.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
			// 
			// tbAddOver
			// 
			this.tbAddOver.Enabled = false;
			this.tbAddOver.ImageIndex = 8;
			this.tbAddOver.ToolTipText = "Add Overlay";
			// 
			// tbRemOver
			// 
			this.tbRemOver.Enabled = false;
			this.tbRemOver.ImageIndex = 9;
			this.tbRemOver.ToolTipText = "Remove OverLay";
			// 
			// tbEdOver
			// 
			this.tbEdOver.Enabled = false;
			this.tbEdOver.ImageIndex = 10;
			this.tbEdOver.ToolTipText = "Edit Overlay Properties";
			// 
			// Sep4
			// 
			this.Sep4.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
			// 
			// tbZIn
			// 
			this.tbZIn.Enabled = false;
			this.tbZIn.ImageIndex = 11;
			this.tbZIn.ToolTipText = "Zoom In";
			// 
			// tbZOut
			// 
			this.tbZOut.Enabled = false;
			this.tbZOut.ImageIndex = 12;
			this.tbZOut.ToolTipText = "Zoom Out";
			// 
			// tbAAZoom
			// 
			this.tbAAZoom.Enabled = false;
			this.tbAAZoom.ImageIndex = 13;
			this.tbAAZoom.ToolTipText = "Auto Adjust Zoom";
			//}}
			// 
			// ToolbarImages
			// 
			this.ToolbarImages.ImageSize = new System.Drawing.Size(16, 16);
			this.ToolbarImages.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ToolbarImages.ImageStream")));
			this.ToolbarImages.TransparentColor = System.Drawing.Color.Transparent;
			
			//{{SetupStatusBar
			// 
			// statusBar1
			// 
			this.statusBar1.Location = new System.Drawing.Point(0, 533);
			this.statusBar1.Name = "statusBar1";
			this.statusBar1.Panels.AddRange(new System.Windows.Forms.StatusBarPanel[] {
																						  this.statusBarPanel1,
																						  this.statusBarPanel2,
																						  this.statusBarPanel3});
			this.statusBar1.ShowPanels = true;
			this.statusBar1.Size = new System.Drawing.Size(712, 20);
			this.statusBar1.TabIndex = 1;
			this.statusBar1.Text = "statusBar1";
			// 
			// statusBarPanel1
			// 
			this.statusBarPanel1.MinWidth = 0;
			this.statusBarPanel1.Width = 420;
			// 
			// statusBarPanel2
			// 
			this.statusBarPanel2.MinWidth = 0;
			this.statusBarPanel2.Width = 150;
			// 
			// statusBarPanel3
			// 
			this.statusBarPanel3.MinWidth = 0;
			this.statusBarPanel3.Width = 140;
			//}}

			//{{SetUp_PlotConnectorPage
			//
			// WorkSpace
			// 
			this.WorkSpace.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
			this.WorkSpace.AutoScroll = true;
			this.WorkSpace.Controls.AddRange(new System.Windows.Forms.Control[] {
																					this.panAddInfo2,
																					this.panAddInfo1,
																					this.panComment,
																					this.panMarkInfo,
																					this.xyGraph1,
																					this.panLegend,
																					this.panel1});
			this.WorkSpace.Location = new System.Drawing.Point(1, 30);
			this.WorkSpace.Name = "WorkSpace";
			this.WorkSpace.Size = new System.Drawing.Size(710, 503);
			this.WorkSpace.TabIndex = 2;
			this.WorkSpace.Visible = false;
			//
			// panAddInfo2
			// 
			this.panAddInfo2.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
			this.panAddInfo2.BackColor = System.Drawing.Color.FloralWhite;
			this.panAddInfo2.Controls.AddRange(new System.Windows.Forms.Control[] {
																					   this.panGPS2,
																					   this.panSetUp2,
																					   this.panMetrics2});
			this.panAddInfo2.Location = new System.Drawing.Point(0, 340);
			this.panAddInfo2.Name = "panAddInfo2";
			this.panAddInfo2.Size = new System.Drawing.Size(710, 131);
			this.panAddInfo2.TabIndex = 5;
			this.panAddInfo2.Visible = false;
			this.panAddInfo2.Paint += new System.Windows.Forms.PaintEventHandler(this.drawSeparators2);
			// 
			// panGPS2
			// 
			this.panGPS2.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom);
			this.panGPS2.Controls.AddRange(new System.Windows.Forms.Control[] {
																				  this.lGPS2Sat,
																				  this.lGPS2Time,
																				  this.lGPS2Alt,
																				  this.lGPS2Lon,
																				  this.lGPS2Lat,
																				  this.lGPS2c});
			this.panGPS2.Location = new System.Drawing.Point(0, 0);
			this.panGPS2.Name = "panGPS2";
			this.panGPS2.Size = new System.Drawing.Size(236, 130);
			this.panGPS2.TabIndex = 2;

			this.lGPS2Sat.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
			this.lGPS2Sat.Location = new System.Drawing.Point(0, 100);
			this.lGPS2Sat.Name = "lGPS2Sat";
			this.lGPS2Sat.Size = new System.Drawing.Size(240, 31);
			this.lGPS2Sat.TabIndex = 5;
			this.lGPS2Sat.Text = "label5";
			this.lGPS2Sat.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lGPS2Time
			// 
			this.lGPS2Time.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
			this.lGPS2Time.Location = new System.Drawing.Point(0, 73);
			this.lGPS2Time.Name = "lGPS2Time";
			this.lGPS2Time.Size = new System.Drawing.Size(240, 31);
			this.lGPS2Time.TabIndex = 4;
			this.lGPS2Time.Text = "label4";
			this.lGPS2Time.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lGPS2Alt
			// 
			this.lGPS2Alt.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
			this.lGPS2Alt.Location = new System.Drawing.Point(0, 46);
			this.lGPS2Alt.Name = "lGPS2Alt";
			this.lGPS2Alt.Size = new System.Drawing.Size(240, 31);
			this.lGPS2Alt.TabIndex = 3;
			this.lGPS2Alt.Text = "label3";
			this.lGPS2Alt.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lGPS2Lon
			// 
			this.lGPS2Lon.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right);
			this.lGPS2Lon.Location = new System.Drawing.Point(123, 19);
			this.lGPS2Lon.Name = "lGPS2Lon";
			this.lGPS2Lon.Size = new System.Drawing.Size(118, 31);
			this.lGPS2Lon.TabIndex = 2;
			this.lGPS2Lon.Text = "label2";
			this.lGPS2Lon.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lGPS2Lat
			// 
			this.lGPS2Lat.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left);
			this.lGPS2Lat.Location = new System.Drawing.Point(0, 19);
			this.lGPS2Lat.Name = "lGPS2Lat";
			this.lGPS2Lat.Size = new System.Drawing.Size(122, 31);
			this.lGPS2Lat.TabIndex = 1;
			this.lGPS2Lat.Text = "label1";
			this.lGPS2Lat.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lGPS2c
			// 
			this.lGPS2c.Dock = System.Windows.Forms.DockStyle.Top;
			this.lGPS2c.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lGPS2c.Location = new System.Drawing.Point(0, 0);
			this.lGPS2c.Name = "lGPS2c";
			this.lGPS2c.Size = new System.Drawing.Size(236, 18);
			this.lGPS2c.TabIndex = 0;
			this.lGPS2c.Text = "GPS Data";
			this.lGPS2c.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// panSetUp2
			// 
			this.panSetUp2.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom);
			this.panSetUp2.ContextMenu = m_ScreenContextMenu;
			this.panSetUp2.Controls.AddRange(new System.Windows.Forms.Control[] {
																					this.lSU2StopFreq,
																					this.lSU2CalStop,
																					this.lSU2CalStart,
																					this.lSU2StartFreq,
																					this.lSU2CalStopc,
																					this.lSU2CalStartc,
																					this.lSU2StopFreqc,
																					this.lSU2StartFreqc,
																					this.lSU2c,
																					this.lSU2NA});
			this.panSetUp2.Location = new System.Drawing.Point(238, 0);
			this.panSetUp2.Name = "panSetUp2";
			this.panSetUp2.Size = new System.Drawing.Size(235, 130);
			this.panSetUp2.TabIndex = 1;

			// Event handlers for Plot context menu
			//
			this.m_ScreenContextMenu.MenuItems.AddRange(
				new System.Windows.Forms.MenuItem[]{ 
														this.m_ScreenContextMenuPrint,
														this.m_ScreenContextMenuPrintGraph,
														this.m_ScreenContextMenuCopy,
														this.m_ScreenContextMenuCopyGraph
													});
			// 
			// m_screenContextMenuPrint
			//
			this.m_ScreenContextMenuPrint.Index = 0;
			this.m_ScreenContextMenuPrint.Text = "&Print All";
			this.m_ScreenContextMenuPrint.Click += new System.EventHandler(this.m_ScreenContextMenuPrint_Click);
			// 
			// m_screenContextMenuPrintGraph
			// 
			this.m_ScreenContextMenuPrintGraph.Index = 1;
			this.m_ScreenContextMenuPrintGraph.Text = "Print Graph";
			this.m_ScreenContextMenuPrintGraph.Click += new System.EventHandler(this.m_ScreenContextMenuPrintGraph_Click);
			// 
			// m_screenContextMenuCopy
			// 
			this.m_ScreenContextMenuCopy.Index = 2;
			this.m_ScreenContextMenuCopy.Text = "&Copy All";
			this.m_ScreenContextMenuCopy.Click += new System.EventHandler(this.actionCopy);
			// 
			// m_screenContextMenuCopyGraph
			// 
			this.m_ScreenContextMenuCopyGraph.Index = 3;
			this.m_ScreenContextMenuCopyGraph.Text = "Copy Graph";
			this.m_ScreenContextMenuCopyGraph.Click += new System.EventHandler(this.actionCopyGraph);
			// 
			// lSU2StopFreq
			// 
			this.lSU2StopFreq.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right);
			this.lSU2StopFreq.Location = new System.Drawing.Point(99, 57);
			this.lSU2StopFreq.Name = "lSU2StopFreq";
			this.lSU2StopFreq.Size = new System.Drawing.Size(130, 16);
			this.lSU2StopFreq.TabIndex = 11;
			this.lSU2StopFreq.Text = "label4";
			this.lSU2StopFreq.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lSU2CalStop
			// 
			this.lSU2CalStop.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right);
			this.lSU2CalStop.Location = new System.Drawing.Point(99, 105);
			this.lSU2CalStop.Name = "lSU2CalStop";
			this.lSU2CalStop.Size = new System.Drawing.Size(130, 16);
			this.lSU2CalStop.TabIndex = 10;
			this.lSU2CalStop.Text = "label3";
			this.lSU2CalStop.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lSU2CalStart
			// 
			this.lSU2CalStart.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right);
			this.lSU2CalStart.Location = new System.Drawing.Point(99, 81);
			this.lSU2CalStart.Name = "lSU2CalStart";
			this.lSU2CalStart.Size = new System.Drawing.Size(130, 16);
			this.lSU2CalStart.TabIndex = 9;
			this.lSU2CalStart.Text = "label2";
			this.lSU2CalStart.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lSU2StartFreq
			// 
			this.lSU2StartFreq.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right);
			this.lSU2StartFreq.Location = new System.Drawing.Point(99, 33);
			this.lSU2StartFreq.Name = "lSU2StartFreq";
			this.lSU2StartFreq.Size = new System.Drawing.Size(130, 16);
			this.lSU2StartFreq.TabIndex = 8;
			this.lSU2StartFreq.Text = "label1";
			this.lSU2StartFreq.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lSU2CalStopc
			// 
			this.lSU2CalStopc.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left);
			this.lSU2CalStopc.Location = new System.Drawing.Point(5, 105);
			this.lSU2CalStopc.Name = "lSU2CalStopc";
			this.lSU2CalStopc.Size = new System.Drawing.Size(90, 16);
			this.lSU2CalStopc.TabIndex = 4;
			this.lSU2CalStopc.Text = "Cal. Stop Freq. :";
			this.lSU2CalStopc.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lSU2CalStartc
			// 
			this.lSU2CalStartc.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left);
			this.lSU2CalStartc.Location = new System.Drawing.Point(5, 81);
			this.lSU2CalStartc.Name = "lSU2CalStartc";
			this.lSU2CalStartc.Size = new System.Drawing.Size(90, 16);
			this.lSU2CalStartc.TabIndex = 3;
			this.lSU2CalStartc.Text = "Cal. Start Freq. :";
			this.lSU2CalStartc.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lSU2StopFreqc
			// 
			this.lSU2StopFreqc.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left);
			this.lSU2StopFreqc.Location = new System.Drawing.Point(5, 57);
			this.lSU2StopFreqc.Name = "lSU2StopFreqc";
			this.lSU2StopFreqc.Size = new System.Drawing.Size(90, 16);
			this.lSU2StopFreqc.TabIndex = 2;
			this.lSU2StopFreqc.Text = "Stop Freq. :";
			this.lSU2StopFreqc.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lSU2StartFreqc
			// 
			this.lSU2StartFreqc.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left);
			this.lSU2StartFreqc.Location = new System.Drawing.Point(5, 33);
			this.lSU2StartFreqc.Name = "lSU2StartFreqc";
			this.lSU2StartFreqc.Size = new System.Drawing.Size(90, 16);
			this.lSU2StartFreqc.TabIndex = 1;
			this.lSU2StartFreqc.Text = "Start Freq. :";
			this.lSU2StartFreqc.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lSU2c
			// 
			this.lSU2c.BackColor = System.Drawing.Color.FloralWhite;
			this.lSU2c.Dock = System.Windows.Forms.DockStyle.Top;
			this.lSU2c.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lSU2c.Location = new System.Drawing.Point(0, 0);
			this.lSU2c.Name = "lSU2c";
			this.lSU2c.Size = new System.Drawing.Size(235, 18);
			this.lSU2c.TabIndex = 0;
			this.lSU2c.Text = "Set Up Data";
			this.lSU2c.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lSU2NA
			// 
			this.lSU2NA.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
			this.lSU2NA.Location = new System.Drawing.Point(0, 46);
			this.lSU2NA.Name = "lSU2NA";
			this.lSU2NA.Size = new System.Drawing.Size(232, 27);
			this.lSU2NA.TabIndex = 12;
			this.lSU2NA.Text = "Set Up Data Not Available";
			this.lSU2NA.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lSU2NA.Visible = false;
			// 
			// panMetrics2
			// 
			this.panMetrics2.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom);
			this.panMetrics2.ContextMenu = m_ScreenContextMenu;
			this.panMetrics2.Controls.AddRange(new System.Windows.Forms.Control[] {
																					 this.lM2WSWR,
																					 this.lM2WRL,
																					 this.lM2WF,
																					 this.lM2BSWR,
																					 this.lM2BRL,
																					 this.lM2BF,
																					 this.label31,
																					 this.label32,
																					 this.label33,
																					 this.label34,
																					 this.label35,
																					 this.lMet2c});
			this.panMetrics2.Location = new System.Drawing.Point(475, 0);
			this.panMetrics2.Name = "panMetrics2";
			this.panMetrics2.Size = new System.Drawing.Size(236, 130);
			this.panMetrics2.TabIndex = 0;

			// 
			// lM2WSWR
			// 
			this.lM2WSWR.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right);
			this.lM2WSWR.Enabled = false;
			this.lM2WSWR.Location = new System.Drawing.Point(155, 98);
			this.lM2WSWR.Name = "lM2WSWR";
			this.lM2WSWR.Size = new System.Drawing.Size(80, 20);
			this.lM2WSWR.TabIndex = 13;
			this.lM2WSWR.Text = "label3";
			this.lM2WSWR.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lM2WRL
			// 
			this.lM2WRL.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right);
			this.lM2WRL.Enabled = false;
			this.lM2WRL.Location = new System.Drawing.Point(155, 72);
			this.lM2WRL.Name = "lM2WRL";
			this.lM2WRL.Size = new System.Drawing.Size(80, 20);
			this.lM2WRL.TabIndex = 12;
			this.lM2WRL.Text = "label2";
			this.lM2WRL.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lM2WF
			// 
			this.lM2WF.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right);
			this.lM2WF.Enabled = false;
			this.lM2WF.Location = new System.Drawing.Point(155, 48);
			this.lM2WF.Name = "lM2WF";
			this.lM2WF.Size = new System.Drawing.Size(80, 20);
			this.lM2WF.TabIndex = 11;
			this.lM2WF.Text = "label1";
			this.lM2WF.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lM2BSWR
			// 
			this.lM2BSWR.Enabled = false;
			this.lM2BSWR.Location = new System.Drawing.Point(71, 98);
			this.lM2BSWR.Name = "lM2BSWR";
			this.lM2BSWR.Size = new System.Drawing.Size(80, 20);
			this.lM2BSWR.TabIndex = 9;
			this.lM2BSWR.Text = "label3";
			this.lM2BSWR.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lM2BRL
			// 
			this.lM2BRL.Enabled = false;
			this.lM2BRL.Location = new System.Drawing.Point(71, 72);
			this.lM2BRL.Name = "lM2BRL";
			this.lM2BRL.Size = new System.Drawing.Size(80, 20);
			this.lM2BRL.TabIndex = 8;
			this.lM2BRL.Text = "label2";
			this.lM2BRL.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lM2BF
			// 
			this.lM2BF.Enabled = false;
			this.lM2BF.Location = new System.Drawing.Point(71, 48);
			this.lM2BF.Name = "lM2BF";
			this.lM2BF.Size = new System.Drawing.Size(80, 20);
			this.lM2BF.TabIndex = 7;
			this.lM2BF.Text = "label1";
			this.lM2BF.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label31
			// 
			this.label31.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left);
			this.label31.Enabled = false;
			this.label31.Location = new System.Drawing.Point(-2, 98);
			this.label31.Name = "label31";
			this.label31.Size = new System.Drawing.Size(72, 20);
			this.label31.TabIndex = 5;
			this.label31.Text = "SWR";
			this.label31.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label32
			// 
			this.label32.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left);
			this.label32.Enabled = false;
			this.label32.Location = new System.Drawing.Point(-2, 72);
			this.label32.Name = "label32";
			this.label32.Size = new System.Drawing.Size(72, 20);
			this.label32.TabIndex = 4;
			this.label32.Text = "Return Loss";
			this.label32.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label33
			// 
			this.label33.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left);
			this.label33.Enabled = false;
			this.label33.Location = new System.Drawing.Point(-2, 48);
			this.label33.Name = "label33";
			this.label33.Size = new System.Drawing.Size(72, 20);
			this.label33.TabIndex = 3;
			this.label33.Text = "Frequency";
			this.label33.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label34
			// 
			this.label34.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right);
			this.label34.Enabled = false;
			this.label34.Location = new System.Drawing.Point(155, 20);
			this.label34.Name = "label34";
			this.label34.Size = new System.Drawing.Size(80, 25);
			this.label34.TabIndex = 2;
			this.label34.Text = "Worst";
			this.label34.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label35
			// 
			this.label35.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom);
			this.label35.Enabled = false;
			this.label35.Location = new System.Drawing.Point(71, 20);
			this.label35.Name = "label35";
			this.label35.Size = new System.Drawing.Size(80, 25);
			this.label35.TabIndex = 1;
			this.label35.Text = "Best";
			this.label35.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lMet2c
			// 
			this.lMet2c.Dock = System.Windows.Forms.DockStyle.Top;
			this.lMet2c.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lMet2c.Location = new System.Drawing.Point(0, 0);
			this.lMet2c.Name = "lMet2c";
			this.lMet2c.Size = new System.Drawing.Size(236, 18);
			this.lMet2c.TabIndex = 0;
			this.lMet2c.Text = "Trace Metrics";
			this.lMet2c.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

			//
			// panAddInfo1
			// 
			this.panAddInfo1.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
			this.panAddInfo1.BackColor = System.Drawing.Color.FloralWhite;
			this.panAddInfo1.Controls.AddRange(new System.Windows.Forms.Control[] {
																					   this.panGPS1,
																					   this.panSetUp1,
																					   this.panMetrics1});
			this.panAddInfo1.Location = new System.Drawing.Point(0, 340);
			this.panAddInfo1.Name = "panAddInfo1";
			this.panAddInfo1.Size = new System.Drawing.Size(710, 131);
			this.panAddInfo1.TabIndex = 3;
			this.panAddInfo1.Visible = false;
			this.panAddInfo1.Paint += new System.Windows.Forms.PaintEventHandler(this.drawSeparators1);
			// 
			// panGPS1
			// 
			this.panGPS1.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom);
			this.panGPS1.Controls.AddRange(new System.Windows.Forms.Control[] {
																				  this.lGPS1Sat,
																				  this.lGPS1Time,
																				  this.lGPS1Alt,
																				  this.lGPS1Lon,
																				  this.lGPS1Lat,
																				  this.lGPS1c});
			this.panGPS1.Location = new System.Drawing.Point(0, 0);
			this.panGPS1.Name = "panGPS1";
			this.panGPS1.Size = new System.Drawing.Size(236, 130);
			this.panGPS1.TabIndex = 2;

			this.lGPS1Sat.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
			this.lGPS1Sat.Location = new System.Drawing.Point(0, 100);
			this.lGPS1Sat.Name = "lGPS1Sat";
			this.lGPS1Sat.Size = new System.Drawing.Size(240, 31);
			this.lGPS1Sat.TabIndex = 5;
			this.lGPS1Sat.Text = "label5";
			this.lGPS1Sat.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lGPS1Time
			// 
			this.lGPS1Time.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
			this.lGPS1Time.Location = new System.Drawing.Point(0, 73);
			this.lGPS1Time.Name = "lGPS1Time";
			this.lGPS1Time.Size = new System.Drawing.Size(240, 31);
			this.lGPS1Time.TabIndex = 4;
			this.lGPS1Time.Text = "label4";
			this.lGPS1Time.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lGPS1Alt
			// 
			this.lGPS1Alt.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
			this.lGPS1Alt.Location = new System.Drawing.Point(0, 46);
			this.lGPS1Alt.Name = "lGPS1Alt";
			this.lGPS1Alt.Size = new System.Drawing.Size(240, 31);
			this.lGPS1Alt.TabIndex = 3;
			this.lGPS1Alt.Text = "label3";
			this.lGPS1Alt.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lGPS1Lon
			// 
			this.lGPS1Lon.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right);
			this.lGPS1Lon.Location = new System.Drawing.Point(123, 19);
			this.lGPS1Lon.Name = "lGPS1Lon";
			this.lGPS1Lon.Size = new System.Drawing.Size(118, 31);
			this.lGPS1Lon.TabIndex = 2;
			this.lGPS1Lon.Text = "label2";
			this.lGPS1Lon.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lGPS1Lat
			// 
			this.lGPS1Lat.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left);
			this.lGPS1Lat.Location = new System.Drawing.Point(0, 19);
			this.lGPS1Lat.Name = "lGPS1Lat";
			this.lGPS1Lat.Size = new System.Drawing.Size(122, 31);
			this.lGPS1Lat.TabIndex = 1;
			this.lGPS1Lat.Text = "label1";
			this.lGPS1Lat.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lGPS1c
			// 
			this.lGPS1c.Dock = System.Windows.Forms.DockStyle.Top;
			this.lGPS1c.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lGPS1c.Location = new System.Drawing.Point(0, 0);
			this.lGPS1c.Name = "lGPS1c";
			this.lGPS1c.Size = new System.Drawing.Size(236, 18);
			this.lGPS1c.TabIndex = 0;
			this.lGPS1c.Text = "GPS Data";
			this.lGPS1c.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// panSetUp1
			// 
			this.panSetUp1.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom);
			this.panSetUp1.Controls.AddRange(new System.Windows.Forms.Control[] {
																					this.lSU1CableAtten,
																					this.lSU1PropVel,
																					this.lSU1CableType,
																					this.lSU1StopDist,
																					this.lSU1CalStop,
																					this.lSU1CalStart,
																					this.lSU1StartDist,
																					this.lSU1CableTc,
																					this.lSU1PrVelc,
																					this.lSU1CableAttenc,
																					this.lSU1CalStopc,
																					this.lSU1CalStartc,
																					this.lSU1StopDc,
																					this.lSU1StartDc,
																					this.lSU1c,
																					this.lSU1NA});
			this.panSetUp1.Location = new System.Drawing.Point(238, 0);
			this.panSetUp1.Name = "panSetUp1";
			this.panSetUp1.Size = new System.Drawing.Size(235, 130);
			this.panSetUp1.TabIndex = 1;
			// 
			// lSU1CableAtten
			// 
			this.lSU1CableAtten.Anchor = AnchorStyles.Right;
			this.lSU1CableAtten.Location = new System.Drawing.Point(99, 82);
			this.lSU1CableAtten.Name = "lSU1CableAtten";
			this.lSU1CableAtten.Size = new System.Drawing.Size(130, 16);
			this.lSU1CableAtten.TabIndex = 14;
			this.lSU1CableAtten.Text = "label3";
			this.lSU1CableAtten.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lSU1PropVel
			// 
			this.lSU1PropVel.Anchor = AnchorStyles.Right;
			this.lSU1PropVel.Location = new System.Drawing.Point(99, 114);
			this.lSU1PropVel.Name = "lSU1PropVel";
			this.lSU1PropVel.Size = new System.Drawing.Size(130, 16);
			this.lSU1PropVel.TabIndex = 13;
			this.lSU1PropVel.Text = "label2";
			this.lSU1PropVel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lSU1CableType
			// 
			this.lSU1CableType.Anchor = AnchorStyles.Right;
			this.lSU1CableType.Location = new System.Drawing.Point(99, 98);
			this.lSU1CableType.Name = "lSU1CableType";
			this.lSU1CableType.Size = new System.Drawing.Size(130, 16);
			this.lSU1CableType.TabIndex = 12;
			this.lSU1CableType.Text = "label1";
			this.lSU1CableType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lSU1StopDist
			// 
			this.lSU1StopDist.Anchor = AnchorStyles.Right;
			this.lSU1StopDist.Location = new System.Drawing.Point(99, 34);
			this.lSU1StopDist.Name = "lSU1StopDist";
			this.lSU1StopDist.Size = new System.Drawing.Size(130, 16);
			this.lSU1StopDist.TabIndex = 11;
			this.lSU1StopDist.Text = "label4";
			this.lSU1StopDist.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lSU1CalStop
			// 
			this.lSU1CalStop.Anchor = AnchorStyles.Right;
			this.lSU1CalStop.Location = new System.Drawing.Point(99, 66);
			this.lSU1CalStop.Name = "lSU1CalStop";
			this.lSU1CalStop.Size = new System.Drawing.Size(130, 16);
			this.lSU1CalStop.TabIndex = 10;
			this.lSU1CalStop.Text = "label3";
			this.lSU1CalStop.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lSU1CalStart
			// 
			this.lSU1CalStart.Anchor = AnchorStyles.Right;
			this.lSU1CalStart.Location = new System.Drawing.Point(99, 50);
			this.lSU1CalStart.Name = "lSU1CalStart";
			this.lSU1CalStart.Size = new System.Drawing.Size(130, 16);
			this.lSU1CalStart.TabIndex = 9;
			this.lSU1CalStart.Text = "label2";
			this.lSU1CalStart.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lSU1StartDist
			// 
			this.lSU1StartDist.Anchor = AnchorStyles.Right;
			this.lSU1StartDist.Location = new System.Drawing.Point(99, 18);
			this.lSU1StartDist.Name = "lSU1StartDist";
			this.lSU1StartDist.Size = new System.Drawing.Size(130, 16);
			this.lSU1StartDist.TabIndex = 8;
			this.lSU1StartDist.Text = "label1";
			this.lSU1StartDist.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lSU1CableTc
			// 
			this.lSU1CableTc.Anchor = AnchorStyles.Left;
			this.lSU1CableTc.Location = new System.Drawing.Point(5, 98);
			this.lSU1CableTc.Name = "lSU1CableTc";
			this.lSU1CableTc.Size = new System.Drawing.Size(90, 16);
			this.lSU1CableTc.TabIndex = 6;
			this.lSU1CableTc.Text = "Cable Type :";
			this.lSU1CableTc.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lSU1PrVelc
			// 
			this.lSU1PrVelc.Anchor = AnchorStyles.Left;
			this.lSU1PrVelc.Location = new System.Drawing.Point(5, 114);
			this.lSU1PrVelc.Name = "lSU1PrVelc";
			this.lSU1PrVelc.Size = new System.Drawing.Size(90, 15);
			this.lSU1PrVelc.TabIndex = 7;
			this.lSU1PrVelc.Text = "Prop. Velocity :";
			this.lSU1PrVelc.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lSU1CableAttenc
			// 
			this.lSU1CableAttenc.Anchor = AnchorStyles.Left;
			this.lSU1CableAttenc.Location = new System.Drawing.Point(5, 82);
			this.lSU1CableAttenc.Name = "lSU1CableAttenc";
			this.lSU1CableAttenc.Size = new System.Drawing.Size(90, 16);
			this.lSU1CableAttenc.TabIndex = 5;
			this.lSU1CableAttenc.Text = "Cable Atten. :";
			this.lSU1CableAttenc.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lSU1CalStopc
			// 
			this.lSU1CalStopc.Anchor = AnchorStyles.Left;
			this.lSU1CalStopc.Location = new System.Drawing.Point(5, 66);
			this.lSU1CalStopc.Name = "lSU1CalStopc";
			this.lSU1CalStopc.Size = new System.Drawing.Size(90, 16);
			this.lSU1CalStopc.TabIndex = 4;
			this.lSU1CalStopc.Text = "Cal. Stop Freq. :";
			this.lSU1CalStopc.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lSU1CalStartc
			// 
			this.lSU1CalStartc.Anchor = AnchorStyles.Left;
			this.lSU1CalStartc.Location = new System.Drawing.Point(5, 50);
			this.lSU1CalStartc.Name = "lSU1CalStartc";
			this.lSU1CalStartc.Size = new System.Drawing.Size(90, 16);
			this.lSU1CalStartc.TabIndex = 3;
			this.lSU1CalStartc.Text = "Cal. Start Freq. :";
			this.lSU1CalStartc.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lSU1StopDc
			// 
			this.lSU1StopDc.Anchor = AnchorStyles.Left;
			this.lSU1StopDc.Location = new System.Drawing.Point(5, 34);
			this.lSU1StopDc.Name = "lSU1StopDc";
			this.lSU1StopDc.Size = new System.Drawing.Size(90, 16);
			this.lSU1StopDc.TabIndex = 2;
			this.lSU1StopDc.Text = "Stop Dist. :";
			this.lSU1StopDc.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lSU1StartDc
			// 
			this.lSU1StartDc.Anchor = AnchorStyles.Left;
			this.lSU1StartDc.Location = new System.Drawing.Point(5, 18);
			this.lSU1StartDc.Name = "lSU1StartDc";
			this.lSU1StartDc.Size = new System.Drawing.Size(90, 16);
			this.lSU1StartDc.TabIndex = 1;
			this.lSU1StartDc.Text = "Start Dist. :";
			this.lSU1StartDc.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lSU1c
			// 
			this.lSU1c.Dock = System.Windows.Forms.DockStyle.Top;
			this.lSU1c.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lSU1c.Location = new System.Drawing.Point(0, 0);
			this.lSU1c.Name = "lSU1c";
			this.lSU1c.Size = new System.Drawing.Size(235, 18);
			this.lSU1c.TabIndex = 0;
			this.lSU1c.Text = "Set Up Data";
			this.lSU1c.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lSU1NA
			// 
			this.lSU1NA.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
			this.lSU1NA.Location = new System.Drawing.Point(0, 46);
			this.lSU1NA.Name = "lSU1NA";
			this.lSU1NA.Size = new System.Drawing.Size(232, 27);
			this.lSU1NA.TabIndex = 15;
			this.lSU1NA.Text = "Set Up Data Not Available";
			this.lSU1NA.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lSU1NA.Visible = false;

			// 
			// panMetrics1
			// 
			this.panMetrics1.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom);
			this.panMetrics1.Controls.AddRange(new System.Windows.Forms.Control[] {
																					 this.lM1D4,
																					 this.lM1D3,
																					 this.lM1D2,
																					 this.lM1D1,
																					 this.lM1RL4,
																					 this.lM1RL3,
																					 this.lM1RL2,
																					 this.lM1RL1,
																					 this.lM1P4c,
																					 this.lM1P3c,
																					 this.lM1P2c,
																					 this.lM1P1c,
																					 this.lM1Dc,
																					 this.lM1RLc,
																					 this.lMet1c});
			this.panMetrics1.Location = new System.Drawing.Point(475, 0);
			this.panMetrics1.Name = "panMetrics1";
			this.panMetrics1.Size = new System.Drawing.Size(236, 130);
			this.panMetrics1.TabIndex = 0;

			// 
			// lM1D4
			// 
			this.lM1D4.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this.lM1D4.Location = new System.Drawing.Point(140, 108);
			this.lM1D4.Name = "lM1D4";
			this.lM1D4.Size = new System.Drawing.Size(95, 20);
			this.lM1D4.TabIndex = 14;
			this.lM1D4.Text = "label4";
			this.lM1D4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lM1D3
			// 
			this.lM1D3.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this.lM1D3.Location = new System.Drawing.Point(140, 88);
			this.lM1D3.Name = "lM1D3";
			this.lM1D3.Size = new System.Drawing.Size(95, 20);
			this.lM1D3.TabIndex = 13;
			this.lM1D3.Text = "label3";
			this.lM1D3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lM1D2
			// 
			this.lM1D2.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this.lM1D2.Location = new System.Drawing.Point(140, 68);
			this.lM1D2.Name = "lM1D2";
			this.lM1D2.Size = new System.Drawing.Size(95, 20);
			this.lM1D2.TabIndex = 12;
			this.lM1D2.Text = "label2";
			this.lM1D2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lM1D1
			// 
			this.lM1D1.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this.lM1D1.Location = new System.Drawing.Point(140, 48);
			this.lM1D1.Name = "lM1D1";
			this.lM1D1.Size = new System.Drawing.Size(95, 20);
			this.lM1D1.TabIndex = 11;
			this.lM1D1.Text = "label1";
			this.lM1D1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lM1RL4
			// 
			this.lM1RL4.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lM1RL4.Location = new System.Drawing.Point(61, 108);
			this.lM1RL4.Name = "lM1RL4";
			this.lM1RL4.Size = new System.Drawing.Size(75, 20);
			this.lM1RL4.TabIndex = 10;
			this.lM1RL4.Text = "label4";
			this.lM1RL4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lM1RL3
			// 
			this.lM1RL3.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lM1RL3.Location = new System.Drawing.Point(61, 88);
			this.lM1RL3.Name = "lM1RL3";
			this.lM1RL3.Size = new System.Drawing.Size(75, 20);
			this.lM1RL3.TabIndex = 9;
			this.lM1RL3.Text = "label3";
			this.lM1RL3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lM1RL2
			// 
			this.lM1RL2.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lM1RL2.Location = new System.Drawing.Point(61, 68);
			this.lM1RL2.Name = "lM1RL2";
			this.lM1RL2.Size = new System.Drawing.Size(75, 20);
			this.lM1RL2.TabIndex = 8;
			this.lM1RL2.Text = "label2";
			this.lM1RL2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lM1RL1
			// 
			this.lM1RL1.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lM1RL1.Location = new System.Drawing.Point(61, 48);
			this.lM1RL1.Name = "lM1RL1";
			this.lM1RL1.Size = new System.Drawing.Size(75, 20);
			this.lM1RL1.TabIndex = 7;
			this.lM1RL1.Text = "label1";
			this.lM1RL1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lM1P4c
			// 
			this.lM1P4c.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lM1P4c.Location = new System.Drawing.Point(0, 108);
			this.lM1P4c.Name = "lM1P4c";
			this.lM1P4c.Size = new System.Drawing.Size(60, 20);
			this.lM1P4c.TabIndex = 6;
			this.lM1P4c.Text = "Peak 4";
			this.lM1P4c.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lM1P3c
			// 
			this.lM1P3c.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lM1P3c.Location = new System.Drawing.Point(0, 88);
			this.lM1P3c.Name = "lM1P3c";
			this.lM1P3c.Size = new System.Drawing.Size(60, 20);
			this.lM1P3c.TabIndex = 5;
			this.lM1P3c.Text = "Peak 3";
			this.lM1P3c.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lM1P2c
			// 
			this.lM1P2c.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lM1P2c.Location = new System.Drawing.Point(0, 68);
			this.lM1P2c.Name = "lM1P2c";
			this.lM1P2c.Size = new System.Drawing.Size(60, 20);
			this.lM1P2c.TabIndex = 4;
			this.lM1P2c.Text = "Peak 2";
			this.lM1P2c.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lM1P1c
			// 
			this.lM1P1c.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lM1P1c.Location = new System.Drawing.Point(0, 48);
			this.lM1P1c.Name = "lM1P1c";
			this.lM1P1c.Size = new System.Drawing.Size(60, 20);
			this.lM1P1c.TabIndex = 3;
			this.lM1P1c.Text = "Peak 1";
			this.lM1P1c.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lM1Dc
			// 
			this.lM1Dc.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
			this.lM1Dc.Location = new System.Drawing.Point(140, 20);
			this.lM1Dc.Name = "lM1Dc";
			this.lM1Dc.Size = new System.Drawing.Size(95, 25);
			this.lM1Dc.TabIndex = 2;
			this.lM1Dc.Text = "Distance";
			this.lM1Dc.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lM1RLc
			// 
			this.lM1RLc.Location = new System.Drawing.Point(61, 20);
			this.lM1RLc.Name = "lM1RLc";
			this.lM1RLc.Size = new System.Drawing.Size(75, 25);
			this.lM1RLc.TabIndex = 1;
			this.lM1RLc.Text = "Return Loss";
			this.lM1RLc.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lMet1c
			// 
			this.lMet1c.Dock = System.Windows.Forms.DockStyle.Top;
			this.lMet1c.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lMet1c.Location = new System.Drawing.Point(0, 0);
			this.lMet1c.Name = "lMet1c";
			this.lMet1c.Size = new System.Drawing.Size(236, 18);
			this.lMet1c.TabIndex = 0;
			this.lMet1c.Text = "Trace Metrics";
			this.lMet1c.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//}}

			//{{SetUp_PlotPageInfoPanels
			// 
			// panComment
			// 
			this.panComment.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
			this.panComment.BackColor = System.Drawing.Color.FloralWhite;
			this.panComment.Controls.AddRange(new System.Windows.Forms.Control[] {
																					 this.tbComment,
																					 this.lCOMc});
			this.panComment.Location = new System.Drawing.Point(0, 471);
			this.panComment.Name = "panComment";
			this.panComment.Size = new System.Drawing.Size(710, 32);
			this.panComment.TabIndex = 4;
			// 
			// tbComment
			// 
			this.tbComment.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
			this.tbComment.Location = new System.Drawing.Point(75, 4);
			this.tbComment.Name = "tbComment";
			this.tbComment.Size = new System.Drawing.Size(629, 20);
			this.tbComment.TabIndex = 1;
			this.tbComment.Text = "";
			this.tbComment.TextChanged += new System.EventHandler(this.commentModified);
			// 
			// lCOMc
			// 
			this.lCOMc.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left);
			this.lCOMc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lCOMc.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lCOMc.Location = new System.Drawing.Point(1, 1);
			this.lCOMc.Name = "lCOMc";
			this.lCOMc.Size = new System.Drawing.Size(70, 24);
			this.lCOMc.TabIndex = 0;
			this.lCOMc.Text = "Comment : ";
			this.lCOMc.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

			// 
			// panMarkInfo
			// 
			this.panMarkInfo.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right);
			this.panMarkInfo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.panMarkInfo.Controls.AddRange(new System.Windows.Forms.Control[] {
																					   this.lM6delt,
																					   this.lM5delt,
																					   this.lM4delt,
																					   this.lM3delt,
																					   this.lM2delt,
																					   this.lM1delt,
																					   this.lM4yunit,
																					   this.lM4yval,
																					   this.lM4xunit,
																					   this.lM4xval,
																					   this.lM5yunit,
																					   this.lM5yval,
																					   this.lM5xunit,
																					   this.lM5xval,
																					   this.lM6yunit,
																					   this.lM6yval,
																					   this.lM6xunit,
																					   this.lM6xval,
																					   this.lM3yunit,
																					   this.lM3yval,
																					   this.lM3xunit,
																					   this.lM3xval,
																					   this.lM2yunit,
																					   this.lM2yval,
																					   this.lM2xunit,
																					   this.lM2xval,
																					   this.lM1yunit,
																					   this.lM1yval,
																					   this.lM1xunit,
																					   this.lM1xval,
																					   this.lM6mark,
																					   this.lM5mark,
																					   this.lM4mark,
																					   this.lM3mark,
																					   this.lM2mark,
																					   this.lM1mark,
																					   this.lMIc});
			this.panMarkInfo.Location = new System.Drawing.Point(571, 0);
			this.panMarkInfo.Name = "panMarkInfo";
			this.panMarkInfo.Size = new System.Drawing.Size(138, 337);
			this.panMarkInfo.TabIndex = 1;
			this.panMarkInfo.ContextMenu = this.m_ScreenContextMenu;

			// 
			// lM6delt
			// 
			this.lM6delt.Location = new System.Drawing.Point(84, 285);
			this.lM6delt.Name = "lM6delt";
			this.lM6delt.Size = new System.Drawing.Size(45, 20);
			this.lM6delt.TabIndex = 48;
			this.lM6delt.Text = "delt";
			this.lM6delt.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lM6delt.Visible = false;
			// 
			// lM5delt
			// 
			this.lM5delt.Location = new System.Drawing.Point(84, 235);
			this.lM5delt.Name = "lM5delt";
			this.lM5delt.Size = new System.Drawing.Size(45, 20);
			this.lM5delt.TabIndex = 47;
			this.lM5delt.Text = "delt";
			this.lM5delt.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lM5delt.Visible = false;
			// 
			// lM4delt
			// 
			this.lM4delt.Location = new System.Drawing.Point(84, 185);
			this.lM4delt.Name = "lM4delt";
			this.lM4delt.Size = new System.Drawing.Size(45, 20);
			this.lM4delt.TabIndex = 46;
			this.lM4delt.Text = "delt";
			this.lM4delt.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lM4delt.Visible = false;
			// 
			// lM3delt
			// 
			this.lM3delt.Location = new System.Drawing.Point(84, 135);
			this.lM3delt.Name = "lM3delt";
			this.lM3delt.Size = new System.Drawing.Size(45, 20);
			this.lM3delt.TabIndex = 45;
			this.lM3delt.Text = "delt";
			this.lM3delt.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lM3delt.Visible = false;
			// 
			// lM2delt
			// 
			this.lM2delt.Location = new System.Drawing.Point(84, 85);
			this.lM2delt.Name = "lM2delt";
			this.lM2delt.Size = new System.Drawing.Size(45, 20);
			this.lM2delt.TabIndex = 44;
			this.lM2delt.Text = "delt";
			this.lM2delt.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lM2delt.Visible = false;
			// 
			// lM1delt
			// 
			this.lM1delt.Location = new System.Drawing.Point(84, 35);
			this.lM1delt.Name = "lM1delt";
			this.lM1delt.Size = new System.Drawing.Size(45, 20);
			this.lM1delt.TabIndex = 43;
			this.lM1delt.Text = "delt";
			this.lM1delt.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lM1delt.Visible = false;
			// 
			// lM4yunit
			// 
			this.lM4yunit.Location = new System.Drawing.Point(106, 205);
			this.lM4yunit.Name = "lM4yunit";
			this.lM4yunit.Size = new System.Drawing.Size(29, 20);
			this.lM4yunit.TabIndex = 42;
			this.lM4yunit.Text = "ft,";
			this.lM4yunit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lM4yunit.Visible = false;
			// 
			// lM4yval
			// 
			this.lM4yval.Location = new System.Drawing.Point(67, 205);
			this.lM4yval.Name = "lM4yval";
			this.lM4yval.Size = new System.Drawing.Size(40, 20);
			this.lM4yval.TabIndex = 41;
			this.lM4yval.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lM4yval.Visible = false;
			// 
			// lM4xunit
			// 
			this.lM4xunit.Location = new System.Drawing.Point(39, 205);
			this.lM4xunit.Name = "lM4xunit";
			this.lM4xunit.Size = new System.Drawing.Size(31, 20);
			this.lM4xunit.TabIndex = 40;
			this.lM4xunit.Text = "ft,";
			this.lM4xunit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lM4xunit.Visible = false;
			// 
			// lM4xval
			// 
			this.lM4xval.Location = new System.Drawing.Point(1, 205);
			this.lM4xval.Name = "lM4xval";
			this.lM4xval.Size = new System.Drawing.Size(38, 20);
			this.lM4xval.TabIndex = 39;
			this.lM4xval.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lM4xval.Visible = false;
			// 
			// lM5yunit
			// 
			this.lM5yunit.Location = new System.Drawing.Point(106, 255);
			this.lM5yunit.Name = "lM5yunit";
			this.lM5yunit.Size = new System.Drawing.Size(29, 20);
			this.lM5yunit.TabIndex = 36;
			this.lM5yunit.Text = "ft,";
			this.lM5yunit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lM5yunit.Visible = false;
			// 
			// lM5yval
			// 
			this.lM5yval.Location = new System.Drawing.Point(67, 255);
			this.lM5yval.Name = "lM5yval";
			this.lM5yval.Size = new System.Drawing.Size(40, 20);
			this.lM5yval.TabIndex = 35;
			this.lM5yval.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lM5yval.Visible = false;
			// 
			// lM5xunit
			// 
			this.lM5xunit.Location = new System.Drawing.Point(39, 255);
			this.lM5xunit.Name = "lM5xunit";
			this.lM5xunit.Size = new System.Drawing.Size(31, 20);
			this.lM5xunit.TabIndex = 34;
			this.lM5xunit.Text = "ft,";
			this.lM5xunit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lM5xunit.Visible = false;
			// 
			// lM5xval
			// 
			this.lM5xval.Location = new System.Drawing.Point(1, 255);
			this.lM5xval.Name = "lM5xval";
			this.lM5xval.Size = new System.Drawing.Size(38, 20);
			this.lM5xval.TabIndex = 33;
			this.lM5xval.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lM5xval.Visible = false;
			// 
			// lM6yunit
			// 
			this.lM6yunit.Location = new System.Drawing.Point(106, 305);
			this.lM6yunit.Name = "lM6yunit";
			this.lM6yunit.Size = new System.Drawing.Size(29, 20);
			this.lM6yunit.TabIndex = 30;
			this.lM6yunit.Text = "ft,";
			this.lM6yunit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lM6yunit.Visible = false;
			// 
			// lM6yval
			// 
			this.lM6yval.Location = new System.Drawing.Point(67, 305);
			this.lM6yval.Name = "lM6yval";
			this.lM6yval.Size = new System.Drawing.Size(40, 20);
			this.lM6yval.TabIndex = 29;
			this.lM6yval.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lM6yval.Visible = false;
			// 
			// lM6xunit
			// 
			this.lM6xunit.Location = new System.Drawing.Point(39, 305);
			this.lM6xunit.Name = "lM6xunit";
			this.lM6xunit.Size = new System.Drawing.Size(31, 20);
			this.lM6xunit.TabIndex = 28;
			this.lM6xunit.Text = "ft,";
			this.lM6xunit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lM6xunit.Visible = false;
			// 
			// lM6xval
			// 
			this.lM6xval.Location = new System.Drawing.Point(1, 305);
			this.lM6xval.Name = "lM6xval";
			this.lM6xval.Size = new System.Drawing.Size(38, 20);
			this.lM6xval.TabIndex = 27;
			this.lM6xval.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lM6xval.Visible = false;
			// 
			// lM3yunit
			// 
			this.lM3yunit.Location = new System.Drawing.Point(106, 155);
			this.lM3yunit.Name = "lM3yunit";
			this.lM3yunit.Size = new System.Drawing.Size(29, 20);
			this.lM3yunit.TabIndex = 24;
			this.lM3yunit.Text = "ft,";
			this.lM3yunit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lM3yunit.Visible = false;
			// 
			// lM3yval
			// 
			this.lM3yval.Location = new System.Drawing.Point(67, 155);
			this.lM3yval.Name = "lM3yval";
			this.lM3yval.Size = new System.Drawing.Size(40, 20);
			this.lM3yval.TabIndex = 23;
			this.lM3yval.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lM3yval.Visible = false;
			// 
			// lM3xunit
			// 
			this.lM3xunit.Location = new System.Drawing.Point(39, 155);
			this.lM3xunit.Name = "lM3xunit";
			this.lM3xunit.Size = new System.Drawing.Size(31, 20);
			this.lM3xunit.TabIndex = 22;
			this.lM3xunit.Text = "ft,";
			this.lM3xunit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lM3xunit.Visible = false;
			// 
			// lM3xval
			// 
			this.lM3xval.Location = new System.Drawing.Point(1, 155);
			this.lM3xval.Name = "lM3xval";
			this.lM3xval.Size = new System.Drawing.Size(38, 20);
			this.lM3xval.TabIndex = 21;
			this.lM3xval.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lM3xval.Visible = false;
			// 
			// lM2yunit
			// 
			this.lM2yunit.Location = new System.Drawing.Point(106, 105);
			this.lM2yunit.Name = "lM2yunit";
			this.lM2yunit.Size = new System.Drawing.Size(29, 20);
			this.lM2yunit.TabIndex = 18;
			this.lM2yunit.Text = "ft,";
			this.lM2yunit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lM2yunit.Visible = false;
			// 
			// lM2yval
			// 
			this.lM2yval.Location = new System.Drawing.Point(67, 105);
			this.lM2yval.Name = "lM2yval";
			this.lM2yval.Size = new System.Drawing.Size(40, 20);
			this.lM2yval.TabIndex = 17;
			this.lM2yval.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lM2yval.Visible = false;
			// 
			// lM2xunit
			// 
			this.lM2xunit.Location = new System.Drawing.Point(39, 105);
			this.lM2xunit.Name = "lM2xunit";
			this.lM2xunit.Size = new System.Drawing.Size(31, 20);
			this.lM2xunit.TabIndex = 16;
			this.lM2xunit.Text = "ft,";
			this.lM2xunit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lM2xunit.Visible = false;
			// 
			// lM2xval
			// 
			this.lM2xval.Location = new System.Drawing.Point(1, 105);
			this.lM2xval.Name = "lM2xval";
			this.lM2xval.Size = new System.Drawing.Size(38, 20);
			this.lM2xval.TabIndex = 15;
			this.lM2xval.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lM2xval.Visible = false;
			// 
			// lM1yunit
			// 
			this.lM1yunit.Location = new System.Drawing.Point(106, 55);
			this.lM1yunit.Name = "lM1yunit";
			this.lM1yunit.Size = new System.Drawing.Size(29, 20);
			this.lM1yunit.TabIndex = 12;
			this.lM1yunit.Text = "mdB";
			this.lM1yunit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lM1yunit.Visible = false;
			// 
			// lM1yval
			// 
			this.lM1yval.Location = new System.Drawing.Point(67, 55);
			this.lM1yval.Name = "lM1yval";
			this.lM1yval.Size = new System.Drawing.Size(40, 20);
			this.lM1yval.TabIndex = 11;
			this.lM1yval.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lM1yval.Visible = false;
			// 
			// lM1xunit
			// 
			this.lM1xunit.Location = new System.Drawing.Point(39, 55);
			this.lM1xunit.Name = "lM1xunit";
			this.lM1xunit.Size = new System.Drawing.Size(31, 20);
			this.lM1xunit.TabIndex = 10;
			this.lM1xunit.Text = "MHz,";
			this.lM1xunit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lM1xunit.Visible = false;
			// 
			// lM1xval
			// 
			this.lM1xval.Location = new System.Drawing.Point(1, 55);
			this.lM1xval.Name = "lM1xval";
			this.lM1xval.Size = new System.Drawing.Size(38, 20);
			this.lM1xval.TabIndex = 9;
			this.lM1xval.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lM1xval.Visible = false;
			// 
			// lM6mark
			// 
			this.lM6mark.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lM6mark.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lM6mark.Location = new System.Drawing.Point(8, 285);
			this.lM6mark.Name = "lM6mark";
			this.lM6mark.Size = new System.Drawing.Size(75, 20);
			this.lM6mark.TabIndex = 6;
			this.lM6mark.Text = "Marker";
			this.lM6mark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lM6mark.Visible = false;
			this.lM6mark.Click += new System.EventHandler(this.actionEdMrk6);
			this.lM6mark.DoubleClick +=new System.EventHandler(this.actionEdMrk6);
			// 
			// lM5mark
			// 
			this.lM5mark.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lM5mark.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lM5mark.Location = new System.Drawing.Point(8, 235);
			this.lM5mark.Name = "lM5mark";
			this.lM5mark.Size = new System.Drawing.Size(75, 20);
			this.lM5mark.TabIndex = 5;
			this.lM5mark.Text = "Marker";
			this.lM5mark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lM5mark.Visible = false;
			this.lM5mark.Click += new System.EventHandler(this.actionEdMrk5);
			this.lM5mark.DoubleClick +=new System.EventHandler(this.actionEdMrk5);
			// 
			// lM4mark
			// 
			this.lM4mark.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lM4mark.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lM4mark.Location = new System.Drawing.Point(8, 185);
			this.lM4mark.Name = "lM4mark";
			this.lM4mark.Size = new System.Drawing.Size(75, 20);
			this.lM4mark.TabIndex = 4;
			this.lM4mark.Text = "Marker";
			this.lM4mark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lM4mark.Visible = false;
			this.lM4mark.Click += new System.EventHandler(this.actionEdMrk4);
			this.lM4mark.DoubleClick +=new System.EventHandler(this.actionEdMrk4);
			// 
			// lM3mark
			// 
			this.lM3mark.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lM3mark.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lM3mark.Location = new System.Drawing.Point(8, 135);
			this.lM3mark.Name = "lM3mark";
			this.lM3mark.Size = new System.Drawing.Size(75, 20);
			this.lM3mark.TabIndex = 3;
			this.lM3mark.Text = "Marker";
			this.lM3mark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lM3mark.Visible = false;
			this.lM3mark.Click += new System.EventHandler(this.actionEdMrk3);
			this.lM3mark.DoubleClick +=new System.EventHandler(this.actionEdMrk3);
			// 
			// lM2mark
			// 
			this.lM2mark.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lM2mark.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lM2mark.Location = new System.Drawing.Point(8, 85);
			this.lM2mark.Name = "lM2mark";
			this.lM2mark.Size = new System.Drawing.Size(75, 20);
			this.lM2mark.TabIndex = 2;
			this.lM2mark.Text = "Marker";
			this.lM2mark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lM2mark.Visible = false;
			this.lM2mark.Click += new System.EventHandler(this.actionEdMrk2);
			this.lM2mark.DoubleClick +=new System.EventHandler(this.actionEdMrk2);
			// 
			// lM1mark
			// 
			this.lM1mark.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lM1mark.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lM1mark.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lM1mark.Location = new System.Drawing.Point(8, 35);
			this.lM1mark.Name = "lM1mark";
			this.lM1mark.Size = new System.Drawing.Size(75, 20);
			this.lM1mark.TabIndex = 1;
			this.lM1mark.Text = "Marker";
			this.lM1mark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lM1mark.Visible = false;
			this.lM1mark.Click += new System.EventHandler(this.actionEdMrk1);
			this.lM1mark.DoubleClick +=new System.EventHandler(this.actionEdMrk1);
			// 
			// lMIc
			// 
			this.lMIc.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
			this.lMIc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lMIc.Location = new System.Drawing.Point(14, 2);
			this.lMIc.Name = "lMIc";
			this.lMIc.Size = new System.Drawing.Size(110, 18);
			this.lMIc.TabIndex = 0;
			this.lMIc.Text = "Marker Metrics";
			this.lMIc.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//}}

			//{{SetUp_GraphingControls
			// 
			// xyGraph1
			// 
			this.xyGraph1.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
			this.xyGraph1.ContextMenu = m_ScreenContextMenu;
			this.xyGraph1.ContextMenuEnabled = false;
			this.xyGraph1.Graticule.GridStyle = Agilent.TMFramework.DataVisualization.GridStyle.Dot;
			this.xyGraph1.Location = new System.Drawing.Point(0, 0);
			this.xyGraph1.MarkerDisplay.Border = new Agilent.TMFramework.DataVisualization.Line(System.Drawing.Color.Silver, 1, System.Drawing.Drawing2D.DashStyle.Solid, false, false);
			this.xyGraph1.MarkerDisplay.Font = new System.Drawing.Font("Microsoft Sans Serif", 8, System.Drawing.FontStyle.Regular);
			this.xyGraph1.MarkerDisplay.Location = new System.Drawing.Point(3, 2);
			this.xyGraph1.MarkerDisplay.Size = new System.Drawing.Size(38314, 14);
			this.xyGraph1.Name = "xyGraph1";
			this.xyGraph1.PlotArea.Border = new Agilent.TMFramework.DataVisualization.Line(System.Drawing.Color.WhiteSmoke, 1, System.Drawing.Drawing2D.DashStyle.Solid, true, false);
			this.xyGraph1.Size = new System.Drawing.Size(570, 314);
			this.xyGraph1.TabIndex = 0;
			// xyGraph1.Title
			// 
			this.xyGraph1.Title.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
			this.xyGraph1.Title.ForeColor = System.Drawing.Color.Black;
			this.xyGraph1.Title.Location = new System.Drawing.Point(287, 13);
			this.xyGraph1.Title.Position = System.Drawing.ContentAlignment.TopCenter;
			this.xyGraph1.Title.Size = new System.Drawing.Size(53, 15);
			this.xyGraph1.Title.Text = "XYGraph";
			// 
			// xyGraph1.TraceLegend
			//
			this.xyGraph1.TraceLegend.Border = new Agilent.TMFramework.DataVisualization.Line(System.Drawing.Color.Silver, 1, System.Drawing.Drawing2D.DashStyle.Solid, false, false);
			this.xyGraph1.TraceLegend.Font = new System.Drawing.Font("Microsoft Sans Serif", 8, System.Drawing.FontStyle.Regular);
			this.xyGraph1.TraceLegend.Location = new System.Drawing.Point(8, 60);
			this.xyGraph1.TraceLegend.Size = new System.Drawing.Size(93, 209);
			// 
			// xyGraph1.Traces
			// 
			this.xyGraph1.Traces.AddRange(new Agilent.TMFramework.DataVisualization.XYTrace[] {
																								  new Agilent.TMFramework.DataVisualization.XYTrace(new Agilent.TMFramework.DataVisualization.Line(System.Drawing.Color.Yellow, 1, System.Drawing.Drawing2D.DashStyle.Solid, true, false), new Agilent.TMFramework.DataVisualization.FillBar(System.Drawing.Color.BlanchedAlmond, 1, new Agilent.TMFramework.DataVisualization.Line(System.Drawing.Color.Blue, 1, System.Drawing.Drawing2D.DashStyle.Solid, false, false), false, 0, 1, true), new Agilent.TMFramework.DataVisualization.Shape(System.Drawing.Color.LightGreen, Agilent.TMFramework.DataVisualization.ShapeStyle.Ellipse, Agilent.TMFramework.DataVisualization.ShapeSize.Large, 1, false, false, false), true, "Default")});
			// 
			// xyGraph1.XAxis.Caption
			// 
			this.xyGraph1.XAxis.AutomaticScaling = true;
			this.xyGraph1.XAxis.Caption.ForeColor = System.Drawing.Color.Black;
			this.xyGraph1.XAxis.Caption.Location = new System.Drawing.Point(300, 297);
			this.xyGraph1.XAxis.Caption.Position = System.Drawing.ContentAlignment.BottomCenter;
			this.xyGraph1.XAxis.Caption.Size = new System.Drawing.Size(28, 13);
			this.xyGraph1.XAxis.Caption.Text = "XAxis";
			this.xyGraph1.XAxis.Color = System.Drawing.Color.Silver;
			this.xyGraph1.XAxis.TickLabels.Color = System.Drawing.SystemColors.ControlText;
			this.xyGraph1.XAxis.TickLabels.Format = "G9";
			this.xyGraph1.XAxis.TickLabels.TicksPerLabel = 2;
			// 
			// xyGraph1.YAxis.Caption
			// 
			this.xyGraph1.YAxis.AutomaticScaling = true;
			this.xyGraph1.YAxis.Caption.ForeColor = System.Drawing.Color.Black;
			this.xyGraph1.YAxis.Caption.Location = new System.Drawing.Point(20, 131);
			this.xyGraph1.YAxis.Caption.Position = System.Drawing.ContentAlignment.MiddleCenter;
			this.xyGraph1.YAxis.Caption.Size = new System.Drawing.Size(13, 28);
			this.xyGraph1.YAxis.Caption.Text = "YAxis";
			this.xyGraph1.YAxis.Caption.Vertical = true;
			this.xyGraph1.YAxis.Color = System.Drawing.Color.Silver;
			this.xyGraph1.YAxis.TickLabels.Color = System.Drawing.SystemColors.ControlText;
			this.xyGraph1.YAxis.TickLabels.Format = "At4";
			//
			this.xyGraph1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.xyGraph1_MouseUp);
			this.xyGraph1.Paint +=new PaintEventHandler(this.actionRefreshMarkerData);
			// 
			// panLegend
			// 
			this.panLegend.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
			this.panLegend.Controls.AddRange(new System.Windows.Forms.Control[] {
																				   this.legTabs});
			this.panLegend.Location = new System.Drawing.Point(0, 315);
			this.panLegend.Name = "panLegend";
			this.panLegend.Size = new System.Drawing.Size(570, 25);
			this.panLegend.TabIndex = 2;

			// 
			// legTabs
			// 
			this.legTabs.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
			this.legTabs.ContextMenu = m_ScreenContextMenu;
			this.legTabs.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
			this.legTabs.ItemSize = new System.Drawing.Size(0, 18);
			this.legTabs.Location = new System.Drawing.Point(3, 4);
			this.legTabs.Name = "legTabs";
			this.legTabs.SelectedIndex = 0;
			this.legTabs.Size = new System.Drawing.Size(570, 24);
			this.legTabs.TabIndex = 0;
			this.legTabs.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.drawTab);
			this.legTabs.SelectedIndexChanged += new System.EventHandler(this.actionTabChanged);
			// 
			// panel1
			// 
			this.panel1.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
			this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.panel1.Location = new System.Drawing.Point(560, 329);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(149, 11);
			this.panel1.TabIndex = 6;
			//}}

			//{{SplashScreen
			// 
			// SplashScreen
			// 
			this.SplashScreen.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
			this.SplashScreen.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(8)), ((System.Byte)(8)), ((System.Byte)(108)));
			this.SplashScreen.Controls.AddRange(new System.Windows.Forms.Control[] {
																					   this.lSplashScreen});
			this.SplashScreen.Location = new System.Drawing.Point(1, 30);
			this.SplashScreen.Name = "SplashScreen";
			this.SplashScreen.Size = new System.Drawing.Size(710, 503);
			this.SplashScreen.TabIndex = 3;

			// 
			// lSplashScreen
			// 
			this.lSplashScreen.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
			this.lSplashScreen.Location = new System.Drawing.Point(0, 0);
			this.lSplashScreen.Name = "lSplashScreen";
			this.lSplashScreen.Size = new System.Drawing.Size(710, 503);
			this.lSplashScreen.TabIndex = 0;

			//
			//toolBar2.
			//
			this.toolBar2.AutoSize=false;
			this.toolBar2.DropDownArrows=true;
			this.toolBar2.Location=new System.Drawing.Point(0,28);
			this.toolBar2.Name="toolBar2";
			this.toolBar2.ShowToolTips=true;
			this.toolBar2.Size=new System.Drawing.Size(712,2);
			this.toolBar2.TabIndex=4;


			// 
			// E7495App
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(712, 553);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.toolBar2,
																		  this.WorkSpace,
																		  this.SplashScreen,
																		  this.statusBar1,
																		  this.toolBar1});
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Menu = this.mainMenu1;
			this.Name = "E7495App";
			this.Resize += new System.EventHandler(this.actionAppResized);
			this.Load += new System.EventHandler(this.onLoad);
			this.Closing += new System.ComponentModel.CancelEventHandler(this.actionExit);
			((System.ComponentModel.ISupportInitialize)(this.statusBarPanel1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.statusBarPanel2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.statusBarPanel3)).EndInit();
			this.WorkSpace.ResumeLayout(false);
			this.panAddInfo2.ResumeLayout(false);
			this.panGPS2.ResumeLayout(false);
			this.panSetUp2.ResumeLayout(false);
			this.panMetrics2.ResumeLayout(false);
			this.panAddInfo1.ResumeLayout(false);
			this.panGPS1.ResumeLayout(false);
			this.panSetUp1.ResumeLayout(false);
			this.panMetrics1.ResumeLayout(false);
			this.panComment.ResumeLayout(false);
			this.panMarkInfo.ResumeLayout(false);
			this.panLegend.ResumeLayout(false);
			this.SplashScreen.ResumeLayout(false);
			this.ResumeLayout(false);
			//}}
		}
	}
}
