/*
 * The main window of a time-series editor. The project lives in the static TimeSeriesProject lists
 * and is shown as a checkbox tree. The checked series are drawn on three ProEssentials graphs: an
 * editable main plot, an overview strip used to choose a time window, and an XY plot. Tree checks
 * rebuild m_activeTsList and m_activeXYList, and the order of those lists sets the subset index
 * that every plotting and point-editing routine uses. Mouse handling on the main plot follows
 * m_selectedTool, which the toolbar sets, to select, drag, add or delete points. Most menu
 * commands find their target from the point selection or the tree, may switch to a copy through
 * copyTimeSeriesPrompt, run a dialog, and then call updateTreeWindow and/or updateAllPlots.
 */
namespace TimeSeriesDataEditor
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Data;
    using System.IO;
    using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using TimeSeriesDataEditor.GSSHA;
using System.Windows.Forms.Integration;
using Gigasoft.ProEssentials.Enums;

    public class MainFrm : Form
    {
        /// <summary>
        /// Marker written into the graphs' data arrays for slots with no real point. ShowPlots and
        /// ShowXYPlots pad shorter series with it, and ShowPlots also writes it for hidden locked
        /// points. The same number is set as the graphs' NullDataValue and NullDataValueX, so a
        /// change here changes both the padding and the null setting together.
        /// </summary>
        private const double m_nullDataValue = -99999d;

        private System.ComponentModel.IContainer components;

        private MenuStrip menuStrip1;
        private ToolStripMenuItem fileToolStripMenuItem;
        private ToolStripMenuItem newToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem1;
        private ToolStripMenuItem openToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem2;
        private ToolStripMenuItem saveToolStripMenuItem;
        private ToolStripMenuItem saveAsToolStripMenuItem;
        private ToolStripMenuItem exportSelectedDataToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem3;
        private ToolStripMenuItem printToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem5;
        private ToolStripMenuItem exitToolStripMenuItem;
        private ToolStripMenuItem eToolStripMenuItem;
        private ToolStripMenuItem duplicateToolStripMenuItem;
        private ToolStripMenuItem deleteToolStripMenuItem;
        private ToolStripMenuItem propertiesToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem6;
        private ToolStripMenuItem preferencesToolStripMenuItem;
        private ToolStripMenuItem displayToolStripMenuItem;
        private ToolStripMenuItem displayOptionsToolStripMenuItem;
        private ToolStripMenuItem frameToolStripMenuItem;
        private ToolStripMenuItem toolsToolStripMenuItem;
        private ToolStripMenuItem interpolateToolStripMenuItem;
        private ToolStripMenuItem interpolateToFixedTimeIncrementToolStripMenuItem;
        private ToolStripMenuItem interpolateToSpecifiedTimeIncrementsToolStripMenuItem;
        private ToolStripMenuItem offsetByAConstantToolStripMenuItem;
        private ToolStripMenuItem editValuesToolStripMenuItem;
        private ToolStripMenuItem mergeToolStripMenuItem;
        private ToolStripMenuItem transformDataUsingXYValuesToolStripMenuItem;
        private ToolStripMenuItem smoothToolStripMenuItem;
        private ToolStripMenuItem trimToolStripMenuItem;
        private StatusStrip statusStrip1;
        private ToolStrip toolStrip1;
        private ToolStripButton newToolStripButton;
        private ToolStripButton openToolStripButton;
        private ToolStripButton saveToolStripButton;
        private ToolStripButton printToolStripButton;
        private ToolStripSeparator toolStripSeparator;
        private ToolStripButton toolStripSelectPointButton;
        private OpenFileDialog openFileDialog1;
        private SplitContainer splitContainerMain;
        private TreeView treeView1;
        private SplitContainer splitContainerSub;
        private Gigasoft.ProEssentials.Pesgo MainWindowSGraph;
        private Gigasoft.ProEssentials.Pesgo OverviewSGraph;
        private ToolStripButton toolStripAddPointsButton;
        private ToolStripButton toolStripDeletePointsButton;
        private ToolStripButton toolStripZoomPlotButton;
        private SaveFileDialog saveFileDialog1;
        private PrintPreviewDialog printPreviewDialog1;
        private PrintDialog printDialog1;
        private SplitContainer splitContainerSub1;
        private Gigasoft.ProEssentials.Pesgo XYSeriesSGraph;
        private ToolStripMenuItem newXYSeriesToolStripMenuItem;
        private ToolStripButton toolStripSelectMultiPointButton;
        private ToolStripStatusLabel toolStripStatusLabelMain;
        private ToolStripMenuItem correctTimeSeriesUsingObservedDataToolStripMenuItem;
        private ToolStripMenuItem calculateForwardAndReverseDepthCurvesToolStripMenuItem;
        private ToolStripMenuItem lockUnlockSelectedToolStripMenuItem;
        private ToolStripMenuItem shiftTimesToolStripMenuItem;
        private ToolStripMenuItem moveTimeSeriesToolStripMenuItem;
        private ToolStripMenuItem newTimeSeriestoolStripMenuItem;
        private ToolStripMenuItem cUAHSIHISToolStripMenuItem;
        private ToolStripMenuItem splitTimeSeriesToolStripMenuItem;
        private ContextMenuStrip contextMenuStrip;
        private ToolStripMenuItem propertToolStripMenuItem;
        private ToolStripMenuItem deleteToolStripMenuItem1;
        private ToolStripMenuItem calculatorToolStripMenuItem;
        private ToolStripMenuItem rotateToolStripMenuItem;
        private ToolStripMenuItem movingAverageToolStripMenuItem;
        private ToolStripMenuItem exponentialCurveFittingToolStripMenuItem;
        private ToolStripMenuItem smoothToolStripMenuItem1;
        private ToolStripMenuItem movingAvergaeToolStripMenuItem;
        private ToolStripMenuItem exponentialCurveFitToolStripMenuItem;

        /// <summary>
        /// Re-entry guards. handleAddingPoint, handleDeletingPoint and deleteSelectedPoints set
        /// them while they run, so a second event arriving meanwhile does nothing.
        /// </summary>
        private bool m_bAddPointsDisabled;
        private bool m_bDeletePointsDisabled;
        /// <summary>
        /// True between a MouseDown that hit a point under the select tool and the next MouseUp.
        /// MouseMove edits values only while it is set, and it is cleared when the hit point turns
        /// out to be locked.
        /// </summary>
        private bool m_bDragging;
        /// <summary>
        /// Subset index of the dragged point, or of the point picked while rotating. It indexes
        /// both m_activeTsList and the main graph's subsets, and getSingleSelectedPoint fills it.
        /// </summary>
        private int m_nDragIndexS;
        /// <summary>
        /// Index of that point within its series' Data list.
        /// </summary>
        private int m_nDragIndexP;
        /// <summary>
        /// Current toolbar mode. The mouse and zoom handlers read it, and so do
        /// deleteSelectedPoints and lockUnlockSelectedPoints, which act only under some tools.
        /// </summary>
        private Tools m_selectedTool;
        /// <summary>
        /// Last offset entered in the offset dialog, offered as its default the next time. It
        /// starts at 0.
        /// </summary>
        private double m_offset;

        /// <summary>
        /// Editing modes for the main plot, one per toolbar button. toolStripButton_Click sets the
        /// mode, and setupMainWindowForSelectedTool applies the cursor and zoom settings for it.
        /// </summary>
        private enum Tools
        {
            SelectPoints = 0,
            SelectMultiPoints = 1,
            AddPoints = 2,
            DeletePoints = 3,
            ZoomPlot = 4,
        }

        /// <summary>
        /// When disposing is true, the designer's component container is disposed first; Form then
        /// releases the rest.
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

        /// <summary>
        /// Builds the menus, toolbar, status bar and split layout: the tree sits above the XY graph
        /// on the left, and the main graph sits above the overview on the right. Several items
        /// share handlers. Save, Save As and the save button all call saveToolStripMenuItem_Click.
        /// The five mode buttons all call toolStripButton_Click, which tells them apart by Name, so
        /// renaming a button needs its case label renamed too. The tree's checkboxes raise
        /// AfterCheck, and the form accepts dropped files.
        /// </summary>
        private void InitializeComponent() 
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainFrm));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.newToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.newTimeSeriestoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.newXYSeriesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.openToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.saveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveAsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exportSelectedDataToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.printToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripSeparator();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.eToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.duplicateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.moveTimeSeriesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lockUnlockSelectedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.propertiesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripSeparator();
            this.preferencesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.displayToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.displayOptionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.frameToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.interpolateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.interpolateToFixedTimeIncrementToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.interpolateToSpecifiedTimeIncrementsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.splitTimeSeriesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.offsetByAConstantToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.shiftTimesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editValuesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.rotateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mergeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.calculatorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.correctTimeSeriesUsingObservedDataToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.calculateForwardAndReverseDepthCurvesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.transformDataUsingXYValuesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.smoothToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.movingAverageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exponentialCurveFittingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.trimToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cUAHSIHISToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabelMain = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.newToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.openToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.saveToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.printToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSelectPointButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSelectMultiPointButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripAddPointsButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripDeletePointsButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripZoomPlotButton = new System.Windows.Forms.ToolStripButton();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.splitContainerMain = new System.Windows.Forms.SplitContainer();
            this.splitContainerSub1 = new System.Windows.Forms.SplitContainer();
            this.treeView1 = new System.Windows.Forms.TreeView();
            this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.propertToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.smoothToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.movingAvergaeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exponentialCurveFitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.XYSeriesSGraph = new Gigasoft.ProEssentials.Pesgo();
            this.splitContainerSub = new System.Windows.Forms.SplitContainer();
            this.MainWindowSGraph = new Gigasoft.ProEssentials.Pesgo();
            this.OverviewSGraph = new Gigasoft.ProEssentials.Pesgo();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.printPreviewDialog1 = new System.Windows.Forms.PrintPreviewDialog();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.menuStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.splitContainerMain.Panel1.SuspendLayout();
            this.splitContainerMain.Panel2.SuspendLayout();
            this.splitContainerMain.SuspendLayout();
            this.splitContainerSub1.Panel1.SuspendLayout();
            this.splitContainerSub1.Panel2.SuspendLayout();
            this.splitContainerSub1.SuspendLayout();
            this.contextMenuStrip.SuspendLayout();
            this.splitContainerSub.Panel1.SuspendLayout();
            this.splitContainerSub.Panel2.SuspendLayout();
            this.splitContainerSub.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.eToolStripMenuItem,
            this.displayToolStripMenuItem,
            this.toolsToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(847, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newToolStripMenuItem,
            this.newTimeSeriestoolStripMenuItem,
            this.newXYSeriesToolStripMenuItem,
            this.toolStripMenuItem1,
            this.openToolStripMenuItem,
            this.toolStripMenuItem2,
            this.saveToolStripMenuItem,
            this.saveAsToolStripMenuItem,
            this.exportSelectedDataToolStripMenuItem,
            this.toolStripMenuItem3,
            this.printToolStripMenuItem,
            this.toolStripMenuItem5,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.fileToolStripMenuItem.Text = "File";
            // 
            // newToolStripMenuItem
            // 
            this.newToolStripMenuItem.Name = "newToolStripMenuItem";
            this.newToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            this.newToolStripMenuItem.Text = "New";
            this.newToolStripMenuItem.Click += new System.EventHandler(this.newToolStripMenuItem_Click);
            // 
            // newTimeSeriestoolStripMenuItem
            // 
            this.newTimeSeriestoolStripMenuItem.Name = "newTimeSeriestoolStripMenuItem";
            this.newTimeSeriestoolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            this.newTimeSeriestoolStripMenuItem.Text = "New Time Series...";
            this.newTimeSeriestoolStripMenuItem.Click += new System.EventHandler(this.newTimeSeriestoolStripMenuItem_Click);
            // 
            // newXYSeriesToolStripMenuItem
            // 
            this.newXYSeriesToolStripMenuItem.Name = "newXYSeriesToolStripMenuItem";
            this.newXYSeriesToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            this.newXYSeriesToolStripMenuItem.Text = "New XY Series...";
            this.newXYSeriesToolStripMenuItem.Click += new System.EventHandler(this.newXYSeriesToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(187, 6);
            // 
            // openToolStripMenuItem
            // 
            this.openToolStripMenuItem.Name = "openToolStripMenuItem";
            this.openToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            this.openToolStripMenuItem.Text = "Open...";
            this.openToolStripMenuItem.Click += new System.EventHandler(this.openToolStripMenuItem_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(187, 6);
            // 
            // saveToolStripMenuItem
            // 
            this.saveToolStripMenuItem.Name = "saveToolStripMenuItem";
            this.saveToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            this.saveToolStripMenuItem.Text = "Save";
            this.saveToolStripMenuItem.Click += new System.EventHandler(this.saveToolStripMenuItem_Click);
            // 
            // saveAsToolStripMenuItem
            // 
            this.saveAsToolStripMenuItem.Name = "saveAsToolStripMenuItem";
            this.saveAsToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            this.saveAsToolStripMenuItem.Text = "Save As...";
            this.saveAsToolStripMenuItem.Click += new System.EventHandler(this.saveToolStripMenuItem_Click);
            // 
            // exportSelectedDataToolStripMenuItem
            // 
            this.exportSelectedDataToolStripMenuItem.Name = "exportSelectedDataToolStripMenuItem";
            this.exportSelectedDataToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            this.exportSelectedDataToolStripMenuItem.Text = "Export Selected Data...";
            this.exportSelectedDataToolStripMenuItem.Click += new System.EventHandler(this.exportSelectedDataToolStripMenuItem_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(187, 6);
            // 
            // printToolStripMenuItem
            // 
            this.printToolStripMenuItem.Name = "printToolStripMenuItem";
            this.printToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            this.printToolStripMenuItem.Text = "Print...";
            this.printToolStripMenuItem.Click += new System.EventHandler(this.printToolStripMenuItem_Click);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(187, 6);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            this.exitToolStripMenuItem.Text = "Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // eToolStripMenuItem
            // 
            this.eToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.duplicateToolStripMenuItem,
            this.deleteToolStripMenuItem,
            this.moveTimeSeriesToolStripMenuItem,
            this.lockUnlockSelectedToolStripMenuItem,
            this.propertiesToolStripMenuItem,
            this.toolStripMenuItem6,
            this.preferencesToolStripMenuItem});
            this.eToolStripMenuItem.Name = "eToolStripMenuItem";
            this.eToolStripMenuItem.Size = new System.Drawing.Size(39, 20);
            this.eToolStripMenuItem.Text = "Edit";
            // 
            // duplicateToolStripMenuItem
            // 
            this.duplicateToolStripMenuItem.Name = "duplicateToolStripMenuItem";
            this.duplicateToolStripMenuItem.Size = new System.Drawing.Size(188, 22);
            this.duplicateToolStripMenuItem.Text = "Duplicate...";
            this.duplicateToolStripMenuItem.Click += new System.EventHandler(this.duplicateToolStripMenuItem_Click);
            // 
            // deleteToolStripMenuItem
            // 
            this.deleteToolStripMenuItem.Name = "deleteToolStripMenuItem";
            this.deleteToolStripMenuItem.Size = new System.Drawing.Size(188, 22);
            this.deleteToolStripMenuItem.Text = "Delete";
            this.deleteToolStripMenuItem.Click += new System.EventHandler(this.deleteToolStripMenuItem_Click);
            // 
            // moveTimeSeriesToolStripMenuItem
            // 
            this.moveTimeSeriesToolStripMenuItem.Name = "moveTimeSeriesToolStripMenuItem";
            this.moveTimeSeriesToolStripMenuItem.Size = new System.Drawing.Size(188, 22);
            this.moveTimeSeriesToolStripMenuItem.Text = "Move Time Series...";
            this.moveTimeSeriesToolStripMenuItem.Click += new System.EventHandler(this.moveTimeSeriesToolStripMenuItem_Click);
            // 
            // lockUnlockSelectedToolStripMenuItem
            // 
            this.lockUnlockSelectedToolStripMenuItem.Name = "lockUnlockSelectedToolStripMenuItem";
            this.lockUnlockSelectedToolStripMenuItem.Size = new System.Drawing.Size(188, 22);
            this.lockUnlockSelectedToolStripMenuItem.Text = "Lock/Unlock Selected";
            this.lockUnlockSelectedToolStripMenuItem.Click += new System.EventHandler(this.lockUnlockSelectedToolStripMenuItem_Click);
            // 
            // propertiesToolStripMenuItem
            // 
            this.propertiesToolStripMenuItem.Name = "propertiesToolStripMenuItem";
            this.propertiesToolStripMenuItem.Size = new System.Drawing.Size(188, 22);
            this.propertiesToolStripMenuItem.Text = "Properties...";
            this.propertiesToolStripMenuItem.Click += new System.EventHandler(this.propertiesToolStripMenuItem_Click);
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Size = new System.Drawing.Size(185, 6);
            // 
            // preferencesToolStripMenuItem
            // 
            this.preferencesToolStripMenuItem.Name = "preferencesToolStripMenuItem";
            this.preferencesToolStripMenuItem.Size = new System.Drawing.Size(188, 22);
            this.preferencesToolStripMenuItem.Text = "Preferences...";
            this.preferencesToolStripMenuItem.Click += new System.EventHandler(this.preferencesToolStripMenuItem_Click);
            // 
            // displayToolStripMenuItem
            // 
            this.displayToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.displayOptionsToolStripMenuItem,
            this.frameToolStripMenuItem});
            this.displayToolStripMenuItem.Name = "displayToolStripMenuItem";
            this.displayToolStripMenuItem.Size = new System.Drawing.Size(57, 20);
            this.displayToolStripMenuItem.Text = "Display";
            // 
            // displayOptionsToolStripMenuItem
            // 
            this.displayOptionsToolStripMenuItem.Name = "displayOptionsToolStripMenuItem";
            this.displayOptionsToolStripMenuItem.Size = new System.Drawing.Size(166, 22);
            this.displayOptionsToolStripMenuItem.Text = "Display Options...";
            this.displayOptionsToolStripMenuItem.Click += new System.EventHandler(this.displayOptionsToolStripMenuItem_Click);
            // 
            // frameToolStripMenuItem
            // 
            this.frameToolStripMenuItem.Name = "frameToolStripMenuItem";
            this.frameToolStripMenuItem.Size = new System.Drawing.Size(166, 22);
            this.frameToolStripMenuItem.Text = "Frame";
            this.frameToolStripMenuItem.Click += new System.EventHandler(this.frameToolStripMenuItem_Click);
            // 
            // toolsToolStripMenuItem
            // 
            this.toolsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.interpolateToolStripMenuItem,
            this.interpolateToFixedTimeIncrementToolStripMenuItem,
            this.interpolateToSpecifiedTimeIncrementsToolStripMenuItem,
            this.splitTimeSeriesToolStripMenuItem,
            this.offsetByAConstantToolStripMenuItem,
            this.shiftTimesToolStripMenuItem,
            this.editValuesToolStripMenuItem,
            this.rotateToolStripMenuItem,
            this.mergeToolStripMenuItem,
            this.calculatorToolStripMenuItem,
            this.correctTimeSeriesUsingObservedDataToolStripMenuItem,
            this.calculateForwardAndReverseDepthCurvesToolStripMenuItem,
            this.transformDataUsingXYValuesToolStripMenuItem,
            this.smoothToolStripMenuItem,
            this.trimToolStripMenuItem,
            this.cUAHSIHISToolStripMenuItem});
            this.toolsToolStripMenuItem.Name = "toolsToolStripMenuItem";
            this.toolsToolStripMenuItem.Size = new System.Drawing.Size(48, 20);
            this.toolsToolStripMenuItem.Text = "Tools";
            // 
            // interpolateToolStripMenuItem
            // 
            this.interpolateToolStripMenuItem.Name = "interpolateToolStripMenuItem";
            this.interpolateToolStripMenuItem.Size = new System.Drawing.Size(318, 22);
            this.interpolateToolStripMenuItem.Text = "Interpolate...";
            this.interpolateToolStripMenuItem.Click += new System.EventHandler(this.interpolateToolStripMenuItem_Click);
            // 
            // interpolateToFixedTimeIncrementToolStripMenuItem
            // 
            this.interpolateToFixedTimeIncrementToolStripMenuItem.Name = "interpolateToFixedTimeIncrementToolStripMenuItem";
            this.interpolateToFixedTimeIncrementToolStripMenuItem.Size = new System.Drawing.Size(318, 22);
            this.interpolateToFixedTimeIncrementToolStripMenuItem.Text = "Interpolate To Fixed Time Increment...";
            this.interpolateToFixedTimeIncrementToolStripMenuItem.Click += new System.EventHandler(this.interpolateToFixedTimeIncrementToolStripMenuItem_Click);
            // 
            // interpolateToSpecifiedTimeIncrementsToolStripMenuItem
            // 
            this.interpolateToSpecifiedTimeIncrementsToolStripMenuItem.Name = "interpolateToSpecifiedTimeIncrementsToolStripMenuItem";
            this.interpolateToSpecifiedTimeIncrementsToolStripMenuItem.Size = new System.Drawing.Size(318, 22);
            this.interpolateToSpecifiedTimeIncrementsToolStripMenuItem.Text = "Interpolate To Specified Time Increments...";
            this.interpolateToSpecifiedTimeIncrementsToolStripMenuItem.Click += new System.EventHandler(this.interpolateToSpecifiedTimeIncrementsToolStripMenuItem_Click);
            // 
            // splitTimeSeriesToolStripMenuItem
            // 
            this.splitTimeSeriesToolStripMenuItem.Name = "splitTimeSeriesToolStripMenuItem";
            this.splitTimeSeriesToolStripMenuItem.Size = new System.Drawing.Size(318, 22);
            this.splitTimeSeriesToolStripMenuItem.Text = "Split Time Series For GSSHA";
            this.splitTimeSeriesToolStripMenuItem.Click += new System.EventHandler(this.splitTimeSeriesToolStripMenuItem_Click);
            // 
            // offsetByAConstantToolStripMenuItem
            // 
            this.offsetByAConstantToolStripMenuItem.Name = "offsetByAConstantToolStripMenuItem";
            this.offsetByAConstantToolStripMenuItem.Size = new System.Drawing.Size(318, 22);
            this.offsetByAConstantToolStripMenuItem.Text = "Offset By A Constant...";
            this.offsetByAConstantToolStripMenuItem.Click += new System.EventHandler(this.offsetByAConstantToolStripMenuItem_Click);
            // 
            // shiftTimesToolStripMenuItem
            // 
            this.shiftTimesToolStripMenuItem.Name = "shiftTimesToolStripMenuItem";
            this.shiftTimesToolStripMenuItem.Size = new System.Drawing.Size(318, 22);
            this.shiftTimesToolStripMenuItem.Text = "Shift Times...";
            this.shiftTimesToolStripMenuItem.Click += new System.EventHandler(this.shiftTimesToolStripMenuItem_Click);
            // 
            // editValuesToolStripMenuItem
            // 
            this.editValuesToolStripMenuItem.Name = "editValuesToolStripMenuItem";
            this.editValuesToolStripMenuItem.Size = new System.Drawing.Size(318, 22);
            this.editValuesToolStripMenuItem.Text = "Edit Value(s)...";
            this.editValuesToolStripMenuItem.Click += new System.EventHandler(this.editValuesToolStripMenuItem_Click);
            // 
            // rotateToolStripMenuItem
            // 
            this.rotateToolStripMenuItem.Name = "rotateToolStripMenuItem";
            this.rotateToolStripMenuItem.Size = new System.Drawing.Size(318, 22);
            this.rotateToolStripMenuItem.Text = "Rotate...";
            this.rotateToolStripMenuItem.Click += new System.EventHandler(this.rotateToolStripMenuItem_Click);
            // 
            // mergeToolStripMenuItem
            // 
            this.mergeToolStripMenuItem.Name = "mergeToolStripMenuItem";
            this.mergeToolStripMenuItem.Size = new System.Drawing.Size(318, 22);
            this.mergeToolStripMenuItem.Text = "Merge...";
            this.mergeToolStripMenuItem.Click += new System.EventHandler(this.mergeToolStripMenuItem_Click);
            // 
            // calculatorToolStripMenuItem
            // 
            this.calculatorToolStripMenuItem.Name = "calculatorToolStripMenuItem";
            this.calculatorToolStripMenuItem.Size = new System.Drawing.Size(318, 22);
            this.calculatorToolStripMenuItem.Text = "Calculator";
            // 
            // correctTimeSeriesUsingObservedDataToolStripMenuItem
            // 
            this.correctTimeSeriesUsingObservedDataToolStripMenuItem.Name = "correctTimeSeriesUsingObservedDataToolStripMenuItem";
            this.correctTimeSeriesUsingObservedDataToolStripMenuItem.Size = new System.Drawing.Size(318, 22);
            this.correctTimeSeriesUsingObservedDataToolStripMenuItem.Text = "Correct Time Series Using Observed Data...";
            this.correctTimeSeriesUsingObservedDataToolStripMenuItem.Click += new System.EventHandler(this.correctTimeSeriesUsingObservedDataToolStripMenuItem_Click);
            // 
            // calculateForwardAndReverseDepthCurvesToolStripMenuItem
            // 
            this.calculateForwardAndReverseDepthCurvesToolStripMenuItem.Name = "calculateForwardAndReverseDepthCurvesToolStripMenuItem";
            this.calculateForwardAndReverseDepthCurvesToolStripMenuItem.Size = new System.Drawing.Size(318, 22);
            this.calculateForwardAndReverseDepthCurvesToolStripMenuItem.Text = "Calculate Forward and Reverse Depth Curves...";
            this.calculateForwardAndReverseDepthCurvesToolStripMenuItem.Click += new System.EventHandler(this.calculateForwardAndReverseDepthCurvesToolStripMenuItem_Click);
            // 
            // transformDataUsingXYValuesToolStripMenuItem
            // 
            this.transformDataUsingXYValuesToolStripMenuItem.Name = "transformDataUsingXYValuesToolStripMenuItem";
            this.transformDataUsingXYValuesToolStripMenuItem.Size = new System.Drawing.Size(318, 22);
            this.transformDataUsingXYValuesToolStripMenuItem.Text = "Transform Data Using XY Values...";
            this.transformDataUsingXYValuesToolStripMenuItem.Click += new System.EventHandler(this.transformDataUsingXYValuesToolStripMenuItem_Click);
            // 
            // smoothToolStripMenuItem
            // 
            this.smoothToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.movingAverageToolStripMenuItem,
            this.exponentialCurveFittingToolStripMenuItem});
            this.smoothToolStripMenuItem.Name = "smoothToolStripMenuItem";
            this.smoothToolStripMenuItem.Size = new System.Drawing.Size(318, 22);
            this.smoothToolStripMenuItem.Text = "Smooth...";
            // 
            // movingAverageToolStripMenuItem
            // 
            this.movingAverageToolStripMenuItem.Name = "movingAverageToolStripMenuItem";
            this.movingAverageToolStripMenuItem.Size = new System.Drawing.Size(206, 22);
            this.movingAverageToolStripMenuItem.Text = "Moving Average";
            this.movingAverageToolStripMenuItem.Click += new System.EventHandler(this.movingAverageToolStripMenuItem_Click);
            // 
            // exponentialCurveFittingToolStripMenuItem
            // 
            this.exponentialCurveFittingToolStripMenuItem.Name = "exponentialCurveFittingToolStripMenuItem";
            this.exponentialCurveFittingToolStripMenuItem.Size = new System.Drawing.Size(206, 22);
            this.exponentialCurveFittingToolStripMenuItem.Text = "Exponential Curve Fitting";
            this.exponentialCurveFittingToolStripMenuItem.Click += new System.EventHandler(this.exponentialCurveFittingToolStripMenuItem_Click);
            // 
            // trimToolStripMenuItem
            // 
            this.trimToolStripMenuItem.Name = "trimToolStripMenuItem";
            this.trimToolStripMenuItem.Size = new System.Drawing.Size(318, 22);
            this.trimToolStripMenuItem.Text = "Trim...";
            this.trimToolStripMenuItem.Click += new System.EventHandler(this.trimToolStripMenuItem_Click);
            // 
            // cUAHSIHISToolStripMenuItem
            // 
            this.cUAHSIHISToolStripMenuItem.Name = "cUAHSIHISToolStripMenuItem";
            this.cUAHSIHISToolStripMenuItem.Size = new System.Drawing.Size(318, 22);
            this.cUAHSIHISToolStripMenuItem.Text = "CUAHSI-HIS";
            this.cUAHSIHISToolStripMenuItem.Click += new System.EventHandler(this.cUAHSIHISToolStripMenuItem_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabelMain});
            this.statusStrip1.Location = new System.Drawing.Point(0, 450);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(847, 22);
            this.statusStrip1.TabIndex = 2;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabelMain
            // 
            this.toolStripStatusLabelMain.Name = "toolStripStatusLabelMain";
            this.toolStripStatusLabelMain.Size = new System.Drawing.Size(39, 17);
            this.toolStripStatusLabelMain.Text = "Status";
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newToolStripButton,
            this.openToolStripButton,
            this.saveToolStripButton,
            this.printToolStripButton,
            this.toolStripSeparator,
            this.toolStripSelectPointButton,
            this.toolStripSelectMultiPointButton,
            this.toolStripAddPointsButton,
            this.toolStripDeletePointsButton,
            this.toolStripZoomPlotButton});
            this.toolStrip1.Location = new System.Drawing.Point(0, 24);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(847, 25);
            this.toolStrip1.TabIndex = 4;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // newToolStripButton
            // 
            this.newToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.newToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("newToolStripButton.Image")));
            this.newToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.newToolStripButton.Name = "newToolStripButton";
            this.newToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.newToolStripButton.Text = "&New";
            this.newToolStripButton.Click += new System.EventHandler(this.newToolStripMenuItem_Click);
            // 
            // openToolStripButton
            // 
            this.openToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.openToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("openToolStripButton.Image")));
            this.openToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.openToolStripButton.Name = "openToolStripButton";
            this.openToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.openToolStripButton.Text = "&Open";
            this.openToolStripButton.Click += new System.EventHandler(this.openToolStripMenuItem_Click);
            // 
            // saveToolStripButton
            // 
            this.saveToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.saveToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("saveToolStripButton.Image")));
            this.saveToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.saveToolStripButton.Name = "saveToolStripButton";
            this.saveToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.saveToolStripButton.Text = "&Save";
            this.saveToolStripButton.Click += new System.EventHandler(this.saveToolStripMenuItem_Click);
            // 
            // printToolStripButton
            // 
            this.printToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.printToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("printToolStripButton.Image")));
            this.printToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.printToolStripButton.Name = "printToolStripButton";
            this.printToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.printToolStripButton.Text = "&Print";
            this.printToolStripButton.Click += new System.EventHandler(this.printToolStripMenuItem_Click);
            // 
            // toolStripSeparator
            // 
            this.toolStripSeparator.Name = "toolStripSeparator";
            this.toolStripSeparator.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripSelectPointButton
            // 
            this.toolStripSelectPointButton.Checked = true;
            this.toolStripSelectPointButton.CheckState = System.Windows.Forms.CheckState.Checked;
            this.toolStripSelectPointButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripSelectPointButton.Image = ((System.Drawing.Image)(resources.GetObject("toolStripSelectPointButton.Image")));
            this.toolStripSelectPointButton.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.toolStripSelectPointButton.Name = "toolStripSelectPointButton";
            this.toolStripSelectPointButton.Size = new System.Drawing.Size(23, 22);
            this.toolStripSelectPointButton.Text = "Select and move a single point";
            this.toolStripSelectPointButton.Click += new System.EventHandler(this.toolStripButton_Click);
            // 
            // toolStripSelectMultiPointButton
            // 
            this.toolStripSelectMultiPointButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripSelectMultiPointButton.Image = ((System.Drawing.Image)(resources.GetObject("toolStripSelectMultiPointButton.Image")));
            this.toolStripSelectMultiPointButton.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.toolStripSelectMultiPointButton.Name = "toolStripSelectMultiPointButton";
            this.toolStripSelectMultiPointButton.Size = new System.Drawing.Size(23, 22);
            this.toolStripSelectMultiPointButton.Text = "Select multiple points";
            this.toolStripSelectMultiPointButton.Click += new System.EventHandler(this.toolStripButton_Click);
            // 
            // toolStripAddPointsButton
            // 
            this.toolStripAddPointsButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripAddPointsButton.Image = ((System.Drawing.Image)(resources.GetObject("toolStripAddPointsButton.Image")));
            this.toolStripAddPointsButton.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.toolStripAddPointsButton.Name = "toolStripAddPointsButton";
            this.toolStripAddPointsButton.Size = new System.Drawing.Size(23, 22);
            this.toolStripAddPointsButton.Text = "Add points";
            this.toolStripAddPointsButton.Click += new System.EventHandler(this.toolStripButton_Click);
            // 
            // toolStripDeletePointsButton
            // 
            this.toolStripDeletePointsButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripDeletePointsButton.Image = ((System.Drawing.Image)(resources.GetObject("toolStripDeletePointsButton.Image")));
            this.toolStripDeletePointsButton.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.toolStripDeletePointsButton.Name = "toolStripDeletePointsButton";
            this.toolStripDeletePointsButton.Size = new System.Drawing.Size(23, 22);
            this.toolStripDeletePointsButton.Text = "Delete points";
            this.toolStripDeletePointsButton.Click += new System.EventHandler(this.toolStripButton_Click);
            // 
            // toolStripZoomPlotButton
            // 
            this.toolStripZoomPlotButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripZoomPlotButton.Image = ((System.Drawing.Image)(resources.GetObject("toolStripZoomPlotButton.Image")));
            this.toolStripZoomPlotButton.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.toolStripZoomPlotButton.Name = "toolStripZoomPlotButton";
            this.toolStripZoomPlotButton.Size = new System.Drawing.Size(23, 22);
            this.toolStripZoomPlotButton.Text = "Zoom the plot";
            this.toolStripZoomPlotButton.Click += new System.EventHandler(this.toolStripButton_Click);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            this.openFileDialog1.Multiselect = true;
            // 
            // splitContainerMain
            // 
            this.splitContainerMain.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.splitContainerMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerMain.Location = new System.Drawing.Point(0, 49);
            this.splitContainerMain.Name = "splitContainerMain";
            // 
            // splitContainerMain.Panel1
            // 
            this.splitContainerMain.Panel1.Controls.Add(this.splitContainerSub1);
            // 
            // splitContainerMain.Panel2
            // 
            this.splitContainerMain.Panel2.Controls.Add(this.splitContainerSub);
            this.splitContainerMain.Size = new System.Drawing.Size(847, 401);
            this.splitContainerMain.SplitterDistance = 248;
            this.splitContainerMain.TabIndex = 5;
            // 
            // splitContainerSub1
            // 
            this.splitContainerSub1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.splitContainerSub1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerSub1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerSub1.Name = "splitContainerSub1";
            this.splitContainerSub1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainerSub1.Panel1
            // 
            this.splitContainerSub1.Panel1.Controls.Add(this.treeView1);
            // 
            // splitContainerSub1.Panel2
            // 
            this.splitContainerSub1.Panel2.Controls.Add(this.XYSeriesSGraph);
            this.splitContainerSub1.Size = new System.Drawing.Size(248, 401);
            this.splitContainerSub1.SplitterDistance = 200;
            this.splitContainerSub1.TabIndex = 1;
            // 
            // treeView1
            // 
            this.treeView1.CheckBoxes = true;
            this.treeView1.ContextMenuStrip = this.contextMenuStrip;
            this.treeView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeView1.Location = new System.Drawing.Point(0, 0);
            this.treeView1.Name = "treeView1";
            this.treeView1.Size = new System.Drawing.Size(244, 196);
            this.treeView1.TabIndex = 0;
            this.treeView1.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.treeView1_AfterCheck);
            // 
            // contextMenuStrip
            // 
            this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.propertToolStripMenuItem,
            this.deleteToolStripMenuItem1,
            this.smoothToolStripMenuItem1});
            this.contextMenuStrip.Name = "contextMenuStrip1";
            this.contextMenuStrip.Size = new System.Drawing.Size(153, 92);
            // 
            // propertToolStripMenuItem
            // 
            this.propertToolStripMenuItem.Name = "propertToolStripMenuItem";
            this.propertToolStripMenuItem.Size = new System.Drawing.Size(127, 22);
            this.propertToolStripMenuItem.Text = "Properties";
            this.propertToolStripMenuItem.Click += new System.EventHandler(this.propertToolStripMenuItem_Click);
            // 
            // deleteToolStripMenuItem1
            // 
            this.deleteToolStripMenuItem1.Name = "deleteToolStripMenuItem1";
            this.deleteToolStripMenuItem1.Size = new System.Drawing.Size(127, 22);
            this.deleteToolStripMenuItem1.Text = "Delete";
            this.deleteToolStripMenuItem1.Click += new System.EventHandler(this.deleteToolStripMenuItem1_Click);
            // 
            // smoothToolStripMenuItem1
            // 
            this.smoothToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.movingAvergaeToolStripMenuItem,
            this.exponentialCurveFitToolStripMenuItem});
            this.smoothToolStripMenuItem1.Name = "smoothToolStripMenuItem1";
            this.smoothToolStripMenuItem1.Size = new System.Drawing.Size(152, 22);
            this.smoothToolStripMenuItem1.Text = "Smooth...";
            // 
            // movingAvergaeToolStripMenuItem
            // 
            this.movingAvergaeToolStripMenuItem.Name = "movingAvergaeToolStripMenuItem";
            this.movingAvergaeToolStripMenuItem.Size = new System.Drawing.Size(185, 22);
            this.movingAvergaeToolStripMenuItem.Text = "Moving Average";
            this.movingAvergaeToolStripMenuItem.Click += new System.EventHandler(this.movingAvergaeToolStripMenuItem_Click);
            // 
            // exponentialCurveFitToolStripMenuItem
            // 
            this.exponentialCurveFitToolStripMenuItem.Name = "exponentialCurveFitToolStripMenuItem";
            this.exponentialCurveFitToolStripMenuItem.Size = new System.Drawing.Size(185, 22);
            this.exponentialCurveFitToolStripMenuItem.Text = "Exponential Curve Fit";
            this.exponentialCurveFitToolStripMenuItem.Click += new System.EventHandler(this.exponentialCurveFitToolStripMenuItem_Click);
            // 
            // XYSeriesSGraph
            // 
            this.XYSeriesSGraph.Dock = System.Windows.Forms.DockStyle.Fill;
            this.XYSeriesSGraph.Location = new System.Drawing.Point(0, 0);
            this.XYSeriesSGraph.Name = "XYSeriesSGraph";
            this.XYSeriesSGraph.Size = new System.Drawing.Size(244, 193);
            this.XYSeriesSGraph.TabIndex = 0;
            this.XYSeriesSGraph.Text = "XYSeriesSGraph";
            // 
            // splitContainerSub
            // 
            this.splitContainerSub.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.splitContainerSub.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerSub.Location = new System.Drawing.Point(0, 0);
            this.splitContainerSub.Name = "splitContainerSub";
            this.splitContainerSub.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainerSub.Panel1
            // 
            this.splitContainerSub.Panel1.Controls.Add(this.MainWindowSGraph);
            // 
            // splitContainerSub.Panel2
            // 
            this.splitContainerSub.Panel2.Controls.Add(this.OverviewSGraph);
            this.splitContainerSub.Size = new System.Drawing.Size(595, 401);
            this.splitContainerSub.SplitterDistance = 295;
            this.splitContainerSub.TabIndex = 0;
            // 
            // MainWindowSGraph
            // 
            this.MainWindowSGraph.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MainWindowSGraph.Location = new System.Drawing.Point(0, 0);
            this.MainWindowSGraph.Name = "MainWindowSGraph";
            this.MainWindowSGraph.Size = new System.Drawing.Size(591, 291);
            this.MainWindowSGraph.TabIndex = 0;
            this.MainWindowSGraph.Text = "MainWindowSGraph";
            this.MainWindowSGraph.PeHorzScroll += new Gigasoft.ProEssentials.Pesgo.HorzScrollEventHandler(this.MainWindowSGraph_PeHorzScroll);
            this.MainWindowSGraph.MouseUp += new System.Windows.Forms.MouseEventHandler(this.MainWindowSGraph_MouseUp);
            this.MainWindowSGraph.PeCustomMenu += new Gigasoft.ProEssentials.Pesgo.CustomMenuEventHandler(this.MainWindowSGraph_PeCustomMenu);
            this.MainWindowSGraph.MouseDown += new System.Windows.Forms.MouseEventHandler(this.MainWindowSGraph_MouseDown);
            this.MainWindowSGraph.MouseClick += new System.Windows.Forms.MouseEventHandler(this.MainWindowSGraph_MouseClick);
            this.MainWindowSGraph.PeZoomIn += new Gigasoft.ProEssentials.Pesgo.ZoomInEventHandler(this.MainWindowSGraph_PeZoomIn);
            this.MainWindowSGraph.MouseMove += new System.Windows.Forms.MouseEventHandler(this.MainWindowSGraph_MouseMove);
            // 
            // OverviewSGraph
            // 
            this.OverviewSGraph.Dock = System.Windows.Forms.DockStyle.Fill;
            this.OverviewSGraph.Location = new System.Drawing.Point(0, 0);
            this.OverviewSGraph.Name = "OverviewSGraph";
            this.OverviewSGraph.Size = new System.Drawing.Size(591, 98);
            this.OverviewSGraph.TabIndex = 0;
            this.OverviewSGraph.Text = "OverviewSGraph";
            this.OverviewSGraph.PeCustomMenu += new Gigasoft.ProEssentials.Pesgo.CustomMenuEventHandler(this.OverviewSGraph_PeCustomMenu);
            this.OverviewSGraph.PeZoomIn += new Gigasoft.ProEssentials.Pesgo.ZoomInEventHandler(this.OverviewSGraph_PeZoomIn);
            // 
            // printPreviewDialog1
            // 
            this.printPreviewDialog1.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.printPreviewDialog1.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.printPreviewDialog1.ClientSize = new System.Drawing.Size(400, 300);
            this.printPreviewDialog1.Enabled = true;
            this.printPreviewDialog1.Icon = ((System.Drawing.Icon)(resources.GetObject("printPreviewDialog1.Icon")));
            this.printPreviewDialog1.Name = "printPreviewDialog1";
            this.printPreviewDialog1.Visible = false;
            // 
            // printDialog1
            // 
            this.printDialog1.UseEXDialog = true;
            // 
            // MainFrm
            // 
            this.AllowDrop = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(847, 472);
            this.Controls.Add(this.splitContainerMain);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "MainFrm";
            this.Text = "Time Series Data Editor";
            this.Load += new System.EventHandler(this.MainFrm_Load);
            this.DragDrop += new System.Windows.Forms.DragEventHandler(this.MainFrm_DragDrop);
            this.DragEnter += new System.Windows.Forms.DragEventHandler(this.MainFrm_DragEnter);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainFrm_FormClosing);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.splitContainerMain.Panel1.ResumeLayout(false);
            this.splitContainerMain.Panel2.ResumeLayout(false);
            this.splitContainerMain.ResumeLayout(false);
            this.splitContainerSub1.Panel1.ResumeLayout(false);
            this.splitContainerSub1.Panel2.ResumeLayout(false);
            this.splitContainerSub1.ResumeLayout(false);
            this.contextMenuStrip.ResumeLayout(false);
            this.splitContainerSub.Panel1.ResumeLayout(false);
            this.splitContainerSub.Panel2.ResumeLayout(false);
            this.splitContainerSub.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Checked time series, in the order the checked-series query returns them. A series'
        /// position here is the subset index it gets in the main and overview plots, so the drag,
        /// delete and selection code uses the same numbers as the graphs. Rebuilt from
        /// TimeSeriesProject whenever the tree or its checks change.
        /// </summary>
        private List<TimeSeries> m_activeTsList = new List<TimeSeries>();
        /// <summary>
        /// Checked XY series, in the order ShowXYPlots assigns them to subsets of the XY graph.
        /// </summary>
        private List<XYSeries> m_activeXYList = new List<XYSeries>();

        // The files named on the command line, opened by Load once the project's lists exist.
        private string[] m_args;

        public MainFrm(string[] args)
        {
            // Runs first, so every control and event hookup exists before any handler can fire.
            InitializeComponent();

            m_args = args;

        }

        /// <summary>
        /// The order of steps matters. The static project lists are created before anything reads
        /// them. The registration check can close the form before any data is touched. Preferences
        /// get their defaults, and the empty tree and plots are drawn. Only then are the
        /// command-line files opened, each through handleFileOpen, which refreshes the tree and
        /// plots itself.
        /// </summary>
        private void MainFrm_Load(object sender, System.EventArgs e) 
        {
            TimeSeriesProject.m_theList = new List<TimeSeriesList>();
            TimeSeriesProject.m_theXYList = new List<XYSeries>();

            // A zero return is treated as unregistered: a message is shown, the form is closed,
            // and Load returns before any file is opened.
            int regCheckRetVal = fnCopyProtectCheck("WMSHYDROLOGY");
            if (regCheckRetVal == 0)
            {
                MessageBox.Show("Your copy of the time series editor is not registered.  Please register and try running again.");
                this.Close();
                return;
            }

            TimeSeriesProject.m_promptForNewTs = true;
            TimeSeriesProject.m_showLockedPoints = true;

            //populate the tree with initial data
            updateTreeWindow();
            updateAllPlots();

            foreach (string a_filename in m_args)
            {
                handleFileOpen(a_filename);
            }
        }

        /// <summary>
        /// Native registration check imported from CopyProtectCheck.dll by its exported entry name.
        /// It takes a module name and returns an int, which MainFrm_Load reads as zero for
        /// unregistered.
        /// </summary>
        [DllImport("CopyProtectCheck.dll", EntryPoint = "?fnCopyProtectCheck@@YAHPBD@Z")]
        extern private static int fnCopyProtectCheck(String a_moduleDef);

        /// <summary>
        /// The project is cleared only when saveBeforeDeletingAllData says the data may be
        /// discarded.
        /// </summary>
        private void newToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (saveBeforeDeletingAllData("Do you want to save your project before deleting everything and starting a new project?", "New/Delete All"))
            {
                clearAllData();
            }
        }

        /// <summary>
        /// Returns true when the caller may discard the data: the project is empty, the user
        /// answered No, or the user answered Yes and the save finished. Cancel, a dismissed file
        /// dialog, or a save that did not write its format returns false, and callers treat that as
        /// stop. For example, closing with data, choosing Yes and then cancelling the file dialog
        /// keeps the window open.
        /// </summary>
        private bool saveBeforeDeletingAllData(string a_dialogText, string a_dialogCaption)
        {
            if (TimeSeriesProject.m_theList.Count != 0 || TimeSeriesProject.m_theXYList.Count != 0)
            {
                DialogResult res = MessageBox.Show(a_dialogText, a_dialogCaption, MessageBoxButtons.YesNoCancel);
                if (res == DialogResult.Yes)
                {
                    if(getFilenameAndSaveData()) return true;
                }
                else if (res == DialogResult.No)
                {
                    return true;
                }
                return false;
            }
            return true;
        }

        private void openToolStripMenuItem_Click(object sender, System.EventArgs e) 
        {
            // Multiselect is on, so each chosen file goes through handleFileOpen in turn.
            openFileDialog1.FileName = "TimeSeries.ts";
            openFileDialog1.Filter = "Time Series files (*.ts)|*.ts|Comma Separated files (*.csv)|*.csv|XYS (*.xys)|*.xys|Text File (*.txt)|*.txt|DSS (*.dss)|*.dss|All files (*.*)|*.*";
		    // Index 6 is the sixth filter entry, all files. FilterIndex counts from 1.
		    openFileDialog1.FilterIndex = 6;

            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                foreach (string fileName in openFileDialog1.FileNames)
                {
                    handleFileOpen(fileName);
                }
            }
        }

        /// <summary>
        /// Rebuilds the whole tree from TimeSeriesProject and gives every list, series and XY
        /// series a fresh treeNode. The node lookups further down compare those references, so any
        /// node held from before this call no longer matches anything. The method ends by
        /// recomputing both active lists, so later plot calls follow the new check state.
        /// </summary>
        private void updateTreeWindow()
        {
            //displays project name (filename)
            //displays list of timeserieslists
            //for each timeserieslist, display list of timeseries
            //for each timeseries, display its data
            treeView1.BeginUpdate();
            treeView1.Nodes.Clear();
            // Every node hangs under one root "Project" node. List nodes are its children in
            // m_theList order, and each list's series are below it.
            treeView1.Nodes.Add(new TreeNode("Project"));
            int tsListIndex = 0;
            foreach (TimeSeriesList tsList in TimeSeriesProject.m_theList)
            {
                tsList.treeNode = new TreeNode(tsList.Name);
                treeView1.Nodes[0].Nodes.Add(tsList.treeNode);
                int tsIndex = 0;
                bool allTSchecked = true;
                foreach (TimeSeries ts in tsList.tsList)
                {
                    ts.treeNode = new TreeNode(ts.Name);
                    treeView1.Nodes[0].Nodes[tsListIndex].Nodes.Add(ts.treeNode);
                    // Setting Checked in code raises AfterCheck with TreeViewAction.Unknown, which
                    // treeView1_AfterCheck ignores, so this rebuild does not write back into the
                    // model.
                    treeView1.Nodes[0].Nodes[tsListIndex].Nodes[tsIndex].Checked = ts.Selected;
                    if (ts.Selected == false) allTSchecked = false;
                    tsIndex++;
                }
                // A list node shows as checked only when it has series and every one of them is
                // checked. An empty list stays unchecked.
                treeView1.Nodes[0].Nodes[tsListIndex].Checked = allTSchecked && tsList.tsList.Count!=0;
                tsListIndex++;
            }

            // The "XY Data" node is added after all the lists, so its index under the root equals
            // tsListIndex, the number of lists. The loop below uses that index to reach it.
            if (TimeSeriesProject.m_theXYList.Count != 0)
            {
                treeView1.Nodes[0].Nodes.Add("XY Data");

                int xyIndex = 0;
                foreach (XYSeries xySeries in TimeSeriesProject.m_theXYList)
                {
                    xySeries.treeNode = new TreeNode(xySeries.name);
                    treeView1.Nodes[0].Nodes[tsListIndex].Nodes.Add(xySeries.treeNode);
                    treeView1.Nodes[0].Nodes[tsListIndex].Nodes[xyIndex].Checked = xySeries.selected;
                    xyIndex++;
                }
            }

            treeView1.Nodes[0].ExpandAll();

            treeView1.EndUpdate();

            // Recomputed here because callers such as clearAllData and the delete handlers redraw
            // straight after this method and rely on the new lists.
            m_activeTsList = TimeSeriesProject.getAllCheckedTimeSeries();
            m_activeXYList = TimeSeriesProject.getAllCheckedXYSeries();
        }

        //determines max size of data needed, then puts all checked xy series on plot
        private void ShowXYPlots(Gigasoft.ProEssentials.Pesgo a_pesgo) 
        {
            // With no checked XY series the graph is hidden and left as it was.
            if(m_activeXYList == null || m_activeXYList.Count == 0)
            {
                a_pesgo.Visible = false;
                return;
            }
            a_pesgo.Visible = true;

            a_pesgo.PeConfigure.PrepareImages = true;
            // Every subset gets as many points as the longest series. For example, series of 3 and
            // 5 points give Points = 5, and the shorter series is padded with m_nullDataValue at
            // indices 3 and 4.
            int maxSize = 0;
            foreach (XYSeries s in m_activeXYList)
            {
                if (s.data.Count > maxSize) maxSize = s.data.Count;
            }
            // One subset per checked XY series, numbered by the series' position in
            // m_activeXYList.
            a_pesgo.PeData.Subsets = m_activeXYList.Count;
            a_pesgo.PeData.Points = maxSize;
            a_pesgo.PeData.NullDataValue = m_nullDataValue;
            a_pesgo.PeData.NullDataValueX = m_nullDataValue;

            int index = 0;
            foreach (XYSeries s in m_activeXYList)
            {
                int i;
                for (i = 0; i < s.data.Count; i++)
                {
                    // The doubles are narrowed to float when written, since these X and Y arrays
                    // are written as floats.
                    a_pesgo.PeData.X[index, i] = (float)s.data[i].X;
                    a_pesgo.PeData.Y[index, i] = (float)s.data[i].Y;
                }

                //fill in the rest of the values
                for (; i < a_pesgo.PeData.Points; i++)
                {
                    a_pesgo.PeData.X[index, i] = (float)m_nullDataValue;
                    a_pesgo.PeData.Y[index, i] = (float)m_nullDataValue;
                }

                //set axis labels
                a_pesgo.PeString.SubsetLabels[index] = s.name;         //xy series name

                a_pesgo.PeLegend.SubsetLineTypes[index] = LineType.MediumSolid;

                // Axis labels are joined from every series. With two series titled Q and H, the Y
                // label becomes "Q (u1), H (u2)": the first series starts the string, and each
                // later one adds ", " before its own title and units.
                if (index == 0)
                {
                    a_pesgo.PeString.YAxisLabel = s.ytitle;
                    a_pesgo.PeString.XAxisLabel = s.xtitle;
                }
                else
                {
                    a_pesgo.PeString.YAxisLabel = a_pesgo.PeString.YAxisLabel + ", ";
                    a_pesgo.PeString.YAxisLabel = a_pesgo.PeString.YAxisLabel + s.ytitle;
                    a_pesgo.PeString.XAxisLabel = a_pesgo.PeString.XAxisLabel + ", ";
                    a_pesgo.PeString.XAxisLabel = a_pesgo.PeString.XAxisLabel + s.xtitle;
                }

                a_pesgo.PeString.YAxisLabel = a_pesgo.PeString.YAxisLabel + " (";
                a_pesgo.PeString.YAxisLabel = a_pesgo.PeString.YAxisLabel + s.yunits;
                a_pesgo.PeString.YAxisLabel = a_pesgo.PeString.YAxisLabel + ")";
                a_pesgo.PeString.XAxisLabel = a_pesgo.PeString.XAxisLabel + " (";
                a_pesgo.PeString.XAxisLabel = a_pesgo.PeString.XAxisLabel + s.xunits;
                a_pesgo.PeString.XAxisLabel = a_pesgo.PeString.XAxisLabel + ")";

                index++;
            }

            // Set data shadows ON
            a_pesgo.PePlot.DataShadows = DataShadows.Shadows;

            // Disable Focal Rectangle
            a_pesgo.PeUserInterface.Allow.FocalRect = false;

            // Plot the series as lines
            a_pesgo.PePlot.Method = SGraphPlottingMethod.Line;

            // Show both grid lines
            a_pesgo.PeGrid.LineControl = GridLineControl.Both;

            // Use dotted grid lines
            a_pesgo.PeGrid.Style = GridStyle.Dot;

            // Enable Zooming in the X and Y directions.
            a_pesgo.PeUserInterface.Allow.Zooming = AllowZooming.HorzAndVert;

            a_pesgo.PeUserInterface.Allow.ZoomStyle = ZoomStyle.FramedRect;

            a_pesgo.PeString.MainTitle = "XY Data";

            a_pesgo.PeString.SubTitle = "";

            a_pesgo.PeLegend.SimplePoint = true;

            a_pesgo.PeLegend.SimpleLine = true;

            a_pesgo.PeLegend.Style = LegendStyle.OneLine;

            a_pesgo.PeFont.Fixed = true;

            // Set color blending on.
            a_pesgo.PeColor.BitmapGradientMode = true;

            a_pesgo.PeColor.QuickStyle = QuickStyle.MediumNoBorder;

            a_pesgo.PePlot.Option.GradientBars = 8;

            a_pesgo.PeConfigure.TextShadows = TextShadows.Shadows;

            a_pesgo.PeFont.MainTitle.Bold = true;

            a_pesgo.PeFont.SubTitle.Bold = true;

            a_pesgo.PeFont.Label.Bold = true;

            a_pesgo.PePlot.Option.LineShadows = true;

            a_pesgo.PeFont.FontSize = FontSize.Medium;

            a_pesgo.PeUserInterface.Scrollbar.ScrollingHorzZoom = true;

            a_pesgo.PeUserInterface.Scrollbar.ScrollingVertZoom = true;

            a_pesgo.PeData.Precision = DataPrecision.OneDecimal;

            a_pesgo.PeSpecial.DpiX = 600;

            a_pesgo.PeSpecial.DpiY = 600;

            a_pesgo.PeConfigure.RenderEngine = RenderEngine.GdiPlus;

            a_pesgo.PeConfigure.AntiAliasGraphics = true;

            a_pesgo.PeConfigure.AntiAliasText = true;

            // Called after the data and every setting are in place, followed by Refresh, so the
            // redraw uses the final configuration.
            a_pesgo.PeFunction.ReinitializeResetImage();
            a_pesgo.Refresh();

        }

        //determines max size of data needed, then puts all checked time series on plot
        private void ShowPlots(Gigasoft.ProEssentials.Pesgo a_pesgo, bool a_mainWindow) 
        {
            // Hides the graph when no time series is checked. a_mainWindow switches between the
            // editable main-plot settings and the overview strip's settings; the data-filling
            // steps are the same for both.
            if(m_activeTsList == null || m_activeTsList.Count == 0)
            {
                a_pesgo.Visible = false;
                return;
            }
            a_pesgo.Visible = true;


            // Points is the length of the longest checked series. X values go to Xii as doubles
            // holding DateTime.ToOADate days.
            int maxSize = 0;
            foreach (TimeSeries ts in m_activeTsList)
            {
                if (ts.Data.Count > maxSize) maxSize = ts.Data.Count;
            }
            a_pesgo.PeData.Subsets = m_activeTsList.Count;
            a_pesgo.PeData.Points = maxSize;
            a_pesgo.PeData.NullDataValue = m_nullDataValue;
            a_pesgo.PeData.NullDataValueX = m_nullDataValue;
            a_pesgo.PeData.UsingXDataii = true;

            int tsIndex = 0;
            DateTime minTime = new DateTime();
            DateTime maxTime = new DateTime();
            bool firstPoint = true;
            // Each subset is first filled with the null marker, and then each real point is
            // written at its own index. A locked point keeps the marker while m_showLockedPoints
            // is false, so its slot stays empty rather than shifting the later points. Subset
            // tsIndex matches the series' index in m_activeTsList.
            foreach (TimeSeries ts in m_activeTsList)
            {
                //fill in blank space
                for (int tsPt = 0; tsPt < a_pesgo.PeData.Points; tsPt++)
                {
                    a_pesgo.PeData.Xii[tsIndex, tsPt] = m_nullDataValue;
                    a_pesgo.PeData.Y[tsIndex, tsPt] = (float)m_nullDataValue;
                }

                for (int tsPt = 0; tsPt < ts.Data.Count; tsPt++)
                {
                    // minTime and maxTime cover only the points drawn here, and they feed the main
                    // title. If no point is drawn, both keep DateTime's default value.
                    if (!ts.Data[tsPt].Locked || TimeSeriesProject.m_showLockedPoints)
                    {
                        if (firstPoint)
                        {
                            minTime = maxTime = ts.Data[tsPt].Time;
                            firstPoint = false;
                        }
                        else
                        {
                            if (ts.Data[tsPt].Time < minTime) minTime = ts.Data[tsPt].Time;
                            if (ts.Data[tsPt].Time > maxTime) maxTime = ts.Data[tsPt].Time;
                        }
                        // ToOADate gives days as a double; for example, midnight on 1 January 2000
                        // is 36526 and noon that day is 36526.5.
                        a_pesgo.PeData.Xii[tsIndex, tsPt] = ts.Data[tsPt].Time.ToOADate();
                        a_pesgo.PeData.Y[tsIndex, tsPt] = (float)ts.Data[tsPt].Value;
                    }
                }

                //set subset labels
                a_pesgo.PeString.SubsetLabels[tsIndex] = ts.Name;         //time series name

                tsIndex++;
            }

            //cycle through checked time series list and create a vertical y axis for each list
            {
                // One Y axis is built for each checked list. Each axis gets as many subsets as its
                // list has checked series and an equal share of the height; for example, three
                // lists get a third each.
                List<TimeSeriesList> a_list = TimeSeriesProject.getCheckedTimeSeriesLists();
                int axisIndex = 0;
                a_pesgo.PeGrid.MultiAxesSubsets.Clear();
                a_pesgo.PeGrid.MultiAxesProportions.Clear();
                foreach (TimeSeriesList tsList in a_list)
                {
                    List<TimeSeries> tsListList = tsList.getCheckedTimeSeries();
                    a_pesgo.PeGrid.MultiAxesSubsets[axisIndex] = tsListList.Count;
                    a_pesgo.PeGrid.MultiAxesProportions[axisIndex] = 1f / a_list.Count;        //each list gets an equal share of the height
                    // WorkingAxis picks the axis that the following label and plotting method
                    // apply to. It is set back to 0 after the loop.
                    a_pesgo.PeGrid.WorkingAxis = axisIndex;

                    a_pesgo.PeString.YAxisLabel = tsList.Name + " (";
                    a_pesgo.PeString.YAxisLabel += tsList.Units;
                    a_pesgo.PeString.YAxisLabel += ")";

                    a_pesgo.PePlot.Method = SGraphPlottingMethod.PointsPlusLine;

                    axisIndex++;

                }

                a_pesgo.PeGrid.WorkingAxis = 0;

                // Turns on date/time handling of the X axis, which matches the OA-date X values
                // written above.
                a_pesgo.PeData.DateTimeMode = true;

                if (a_mainWindow)
                {
                    a_pesgo.PeGrid.Option.MultiAxesSeparators = MultiAxesSeparators.ThinPlusTick;
                    a_pesgo.PeUserInterface.Allow.MultiAxesSizing = true;
                    a_pesgo.PeUserInterface.Cursor.Zoom = Cursors.Arrow.Handle.ToInt32();       //interactive zoom
                    a_pesgo.PeUserInterface.Cursor.PromptTracking = true;
                    a_pesgo.PeUserInterface.Cursor.PromptStyle = CursorPromptStyle.XYValues;
                    a_pesgo.PeUserInterface.Cursor.MouseCursorControl = true;
                }
                else
                {
                    a_pesgo.PeUserInterface.Allow.MultiAxesSizing = false;
                    a_pesgo.PeUserInterface.Allow.Zooming = AllowZooming.Horizontal;
                    a_pesgo.PeUserInterface.Allow.ZoomInterfaceOnly = ZoomInterfaceOnly.Normal;
                    a_pesgo.PeUserInterface.Menu.AnnotationControl = true;
                    a_pesgo.PeFont.GraphAnnotationTextSize = 80;
                }
                a_pesgo.PeColor.BitmapGradientMode = true;
                a_pesgo.PeColor.QuickStyle = QuickStyle.DarkNoBorder;

                a_pesgo.PeUserInterface.Allow.FocalRect = false;

                a_pesgo.PeConfigure.PrepareImages = true;
                a_pesgo.PeString.XAxisLabel = "Date/Time";
                if (a_mainWindow)
                {
                    a_pesgo.PePlot.MarkDataPoints = true;
                }
                else
                {
                    a_pesgo.PePlot.MarkDataPoints = false;
                }
                a_pesgo.PeFont.Fixed = true;
                a_pesgo.PeConfigure.CacheBmp = true;
                a_pesgo.PeUserInterface.Allow.ZoomStyle = ZoomStyle.FramedRect;
                // Colours are derived from the subset index. For i = 0 the formulas give alpha 32
                // + 100 = 132, red 600 % 255 = 90, green 400 % 255 = 145 and blue 1200 % 255 =
                // 180.
                for (int i = 0; i < a_pesgo.PeData.Subsets; i++)
                {
                    a_pesgo.PeColor.SubsetColors[i] =
                        System.Drawing.Color.FromArgb(
                        32 + (((i+5) * 20) % 128),    //alpha
                        (((i + 30) * 20) % 255),    //red
                        (((i + 10) * 40) % 255),    //green
                        (((i + 20) * 60) % 255));   //blue
                }

                a_pesgo.PePlot.Option.GradientBars = 8;
                a_pesgo.PeConfigure.TextShadows = TextShadows.Shadows;

                a_pesgo.PeFont.MainTitle.Bold = true;
                a_pesgo.PeFont.SubTitle.Bold = true;
                a_pesgo.PeFont.Label.Bold = true;
                a_pesgo.PePlot.Option.LineShadows = true;

                a_pesgo.PeFont.FontSize = FontSize.Large;

                // Only the main plot's title shows the drawn time range, formatted with the "F"
                // full date/time pattern.
                if (a_mainWindow)
                {
                    String timeFormat = "F";
                    String overallTitle = minTime.ToString(timeFormat);
                    overallTitle += " - ";
                    overallTitle += maxTime.ToString(timeFormat);
                    a_pesgo.PeString.MainTitle = overallTitle;
                    a_pesgo.PeString.SubTitle = "Click and drag up or down on a point to edit its value";
                }
                else
                {
                    a_pesgo.PeString.MainTitle = "";
                    a_pesgo.PeString.SubTitle = "Click and drag to select a time interval to plot";
                }
                a_pesgo.PeUserInterface.Menu.UndoZoom = MenuControl.Hide;
                // Custom menu entries are addressed by index. Entry 0 is the separator "|", and
                // entries 1 and 2 are matched by number in HandleCustomMenuClick, so reordering
                // them needs that method changed to match.
                a_pesgo.PeUserInterface.Menu.CustomMenuText[0] = "|";
                a_pesgo.PeUserInterface.Menu.CustomMenuText[1] = "Show All Data";
                a_pesgo.PeUserInterface.Menu.CustomMenuText[2] = "Delete Selected Points";
                a_pesgo.PeUserInterface.Menu.CustomMenuLocation[0] = CustomMenuLocation.Bottom;
                a_pesgo.PeUserInterface.Menu.CustomMenuLocation[1] = CustomMenuLocation.Bottom;
                a_pesgo.PeUserInterface.Menu.CustomMenuLocation[2] = CustomMenuLocation.Bottom;

                a_pesgo.PeConfigure.RenderEngine = RenderEngine.GdiPlus;

                a_pesgo.PeConfigure.AntiAliasGraphics = true;

                a_pesgo.PeConfigure.AntiAliasText = true;

                // showSelectedAndLockedPoints runs before Refresh, so the markers match the new
                // data. Going back to a single list re-enables the buttons, but ZoomPlot stays
                // chosen until the user picks another tool. setupMainWindowForSelectedTool is
                // called last because the settings above overwrite zoom options that the tool
                // sets, such as the zoom cursor.
                if (a_mainWindow)
                {
                    showSelectedAndLockedPoints();
                    if (a_list.Count > 1)       //selection tools dont work with multiple lists
                    {
                        toolStripSelectPointButton.Enabled = toolStripAddPointsButton.Enabled = toolStripDeletePointsButton.Enabled = toolStripSelectMultiPointButton.Enabled = false;
                        toolStripSelectPointButton.Checked = toolStripAddPointsButton.Checked = toolStripDeletePointsButton.Checked = toolStripSelectMultiPointButton.Checked = false;
                        toolStripZoomPlotButton.Checked = true;
                        m_selectedTool = Tools.ZoomPlot;
                    }
                    else
                    {
                        toolStripSelectPointButton.Enabled = toolStripAddPointsButton.Enabled = toolStripDeletePointsButton.Enabled = toolStripSelectMultiPointButton.Enabled = true;
                    }
                    setupMainWindowForSelectedTool();
                }
                a_pesgo.Refresh();
            }

           
        }

        /// <summary>
        /// Empties both project lists, then rebuilds the tree and redraws, so the tree holds only
        /// the root and the plots are hidden.
        /// </summary>
        private void clearAllData()
        {
            TimeSeriesProject.m_theList.Clear();
            TimeSeriesProject.m_theXYList.Clear();
            updateTreeWindow();
            updateAllPlots();
        }

        private void exitToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // Close raises FormClosing, which can cancel the exit through the save prompt.
            this.Close();
        }

        /// <summary>
        /// A drag on the overview sets the main plot's visible X range. The main plot's own zoom is
        /// undone first, red lines mark the chosen range on the overview, and ManualMinX and
        /// ManualMaxX pin the main plot to that range.
        /// </summary>
        private void OverviewSGraph_PeZoomIn(object sender, EventArgs e)
        {
            undoZoomInMainWindow();
            updateOverviewMinMaxAnnotations(OverviewSGraph.PeGrid.Zoom.MinX, OverviewSGraph.PeGrid.Zoom.MaxX);
            MainWindowSGraph.PeGrid.Configure.ManualScaleControlX = ManualScaleControl.MinMax;
            MainWindowSGraph.PeGrid.Configure.ManualMinX = OverviewSGraph.PeGrid.Zoom.MinX;
            MainWindowSGraph.PeGrid.Configure.ManualMaxX = OverviewSGraph.PeGrid.Zoom.MaxX;
            MainWindowSGraph.Refresh();
        }

        private void MainWindowSGraph_PeCustomMenu(object sender, Gigasoft.ProEssentials.EventArg.CustomMenuEventArgs e)
        {

            HandleCustomMenuClick(MainWindowSGraph, e);
        }

        private void OverviewSGraph_PeCustomMenu(object sender, Gigasoft.ProEssentials.EventArg.CustomMenuEventArgs e)
        {
            HandleCustomMenuClick(OverviewSGraph, e);
        }

        /// <summary>
        /// Index 1 shows all data and index 2 deletes the selected points, matching CustomMenuText
        /// in ShowPlots. Index 0 is the separator and does nothing.
        /// </summary>
        void HandleCustomMenuClick(Gigasoft.ProEssentials.Pesgo a_pesgo, Gigasoft.ProEssentials.EventArg.CustomMenuEventArgs a_e)
        {
            if (a_e.MenuIndex == 1) //show all data
            {
                showAllData();
            }
            else if (a_e.MenuIndex == 2) //delete selected points
            {
                deleteSelectedPoints();
            }
        }

        /// <summary>
        /// Returns the main plot to automatic X scaling and hides the overview's range lines. Used
        /// by the Show All Data menu entry and by Display &gt; Frame.
        /// </summary>
        void showAllData()
        {
            undoZoomInMainWindow();
            MainWindowSGraph.PeGrid.Configure.ManualScaleControlX = ManualScaleControl.None;
            MainWindowSGraph.Refresh();
            OverviewSGraph.PeAnnotation.Show = false;
            OverviewSGraph.Refresh();
        }

        /// <summary>
        /// Zooming is set to both directions for the UndoZoom call and then put back to the value
        /// it had, so the current tool's zoom mode survives.
        /// </summary>
        void undoZoomInMainWindow()
        {
            AllowZooming a_zooming = MainWindowSGraph.PeUserInterface.Allow.Zooming;
            MainWindowSGraph.PeUserInterface.Allow.Zooming = AllowZooming.HorzAndVert;
            MainWindowSGraph.PeFunction.UndoZoom();
            MainWindowSGraph.PeUserInterface.Allow.Zooming = a_zooming;
        }

        /// <summary>
        /// Ends a drag and redraws only the overview with the edited value. The main plot was
        /// already updated on each MouseMove.
        /// </summary>
        private void MainWindowSGraph_MouseUp(object sender, MouseEventArgs e)
        {
            if (m_bDragging)
            {
                m_bDragging = false;
                ShowPlots(OverviewSGraph, false);
            }
        }

        /// <summary>
        /// Maps a pixel Y to a Y-axis index by adding up the axis proportions times the control's
        /// height from the top. With height 400 and two axes of 0.5, y = 150 gives axis 0 and y =
        /// 300 gives axis 1. A Y beyond the summed height returns 0.
        /// </summary>
        private int getSelectedAxis(int a_nY)
        {
            int height = MainWindowSGraph.Size.Height;
            int numProps = MainWindowSGraph.PeGrid.MultiAxesProportions.Length();

            int axisCountIndex = 0;
            double proportionCounter = 0;
            for (; axisCountIndex < numProps; axisCountIndex++)
            {
                proportionCounter += height * MainWindowSGraph.PeGrid.MultiAxesProportions[axisCountIndex];
                if (proportionCounter > a_nY) break;
            }
            if (axisCountIndex >= numProps) return 0;
            return axisCountIndex;
        }

        /// <summary>
        /// Turns the last mouse-move pixel into graph X (OA days) and Y on the axis under the
        /// cursor, then clamps both into that axis' ManualMin/ManualMax range. That axis is left as
        /// the working axis.
        /// </summary>
        private void getCurrentPlotXY(ref double a_x, ref double a_y)
        {
            int axisNumber;
            int xVal;
            int yVal;
            Point mouseLoc = MainWindowSGraph.PeUserInterface.Cursor.LastMouseMove;
            xVal = mouseLoc.X;
            yVal = mouseLoc.Y;

            axisNumber = getSelectedAxis(yVal);

            MainWindowSGraph.PeFunction.ConvPixelToGraph(ref axisNumber, ref xVal, ref yVal, ref a_x, ref a_y, false, false, false);

            MainWindowSGraph.PeGrid.WorkingAxis = axisNumber;
            if (a_x <= MainWindowSGraph.PeGrid.Configure.ManualMinX)
                a_x = MainWindowSGraph.PeGrid.Configure.ManualMinX;
            else if (a_x >= MainWindowSGraph.PeGrid.Configure.ManualMaxX)
                a_x = MainWindowSGraph.PeGrid.Configure.ManualMaxX;

            if (a_y <= MainWindowSGraph.PeGrid.Configure.ManualMinY)
                a_y = MainWindowSGraph.PeGrid.Configure.ManualMinY;
            else if (a_y >= MainWindowSGraph.PeGrid.Configure.ManualMaxY)
                a_y = MainWindowSGraph.PeGrid.Configure.ManualMaxY;

        }

        /// <summary>
        /// While dragging, the point's value follows the mouse: both the graph cell and the model
        /// point get the new Y, and the time is kept. A locked point ends the drag instead.
        /// m_nDragIndexS indexes m_activeTsList and the graph subsets alike, so those two must stay
        /// in the same order.
        /// </summary>
        private void MainWindowSGraph_MouseMove(object sender, MouseEventArgs e)
        {
            if (m_bDragging)
            {
                //get point value for current mouse location
                if (!m_activeTsList[m_nDragIndexS].Data[m_nDragIndexP].Locked)
                {
                    double x = 0, y = 0;
                    getCurrentPlotXY(ref x, ref y);
                    MainWindowSGraph.PeData.Y[m_nDragIndexS, m_nDragIndexP] = (float)y;

                    m_activeTsList[m_nDragIndexS].Data[m_nDragIndexP].SetTimeValue(m_activeTsList[m_nDragIndexS].Data[m_nDragIndexP].Time, y);
                    //need to update plot

                    showSelectedAndLockedPoints();
                    MainWindowSGraph.Refresh();
                }
                else
                {
                    m_bDragging = false;
                }

            }
        }

        /// <summary>
        /// Copies a node's check state into the time series or XY series it stands for. List nodes
        /// and the root match neither lookup and change nothing.
        /// </summary>
        private void setTreeNodeChecked(TreeNode a_node)
        {
            TimeSeries ts = getTimeSeriesFromNode(a_node);
            if (ts != null)
            {
                ts.Selected = a_node.Checked;
            }
            else
            {
                XYSeries xySeries = getXYSeriesFromNode(a_node);
                if (xySeries != null) xySeries.selected = a_node.Checked;
            }
        }

        /// <summary>
        /// Pushes a parent's check state down its whole subtree. The Checked values set here raise
        /// AfterCheck with Action Unknown, which is ignored, so each child's model object is synced
        /// directly in this loop.
        /// </summary>
        private void CheckAllChildNodes(TreeNode treeNode)
        {
            foreach (TreeNode tn in treeNode.Nodes)
            {
                tn.Checked = treeNode.Checked;
                setTreeNodeChecked(tn);
                if (tn.Nodes.Count > 0)
                {
                    // If the current node has child nodes, call the CheckAllChildsNodes method recursively.
                    this.CheckAllChildNodes(tn);
                }
            }
        }

        /// <summary>
        /// Only user-made changes are handled. After the node and its children are synced into the
        /// model, both active lists are recomputed and every graph is redrawn.
        /// </summary>
        private void treeView1_AfterCheck(object sender, TreeViewEventArgs e)
        {
            // The code only executes if the user caused the checked state to change.
            if (e.Action != TreeViewAction.Unknown)
            {
                setTreeNodeChecked(e.Node);
                if (e.Node.Nodes.Count > 0)
                {
                    // Calls the CheckAllChildNodes method, passing in the current Checked value
                    this.CheckAllChildNodes(e.Node);
                }
                m_activeTsList = TimeSeriesProject.getAllCheckedTimeSeries();
                m_activeXYList = TimeSeriesProject.getAllCheckedXYSeries();
                updateAllPlots();
            }
        }

        /// <summary>
        /// Redraws the main, overview and XY graphs from the active lists. When the project has
        /// changed, those lists must be refreshed first, for example through updateTreeWindow.
        /// </summary>
        private void updateAllPlots()
        {
            ShowPlots(MainWindowSGraph, true);
            ShowPlots(OverviewSGraph, false);
            ShowXYPlots(XYSeriesSGraph);
        }

        /// <summary>
        /// Clicks act only under the add and delete tools. The other tools work through MouseDown,
        /// MouseMove and the zoom event.
        /// </summary>
        private void MainWindowSGraph_MouseClick(object sender, MouseEventArgs e)
        {
            if (m_selectedTool == Tools.AddPoints)
            {
                handleAddingPoint();
            }
            else if (m_selectedTool == Tools.DeletePoints)
            {
                int index = 0;
                int subIndex = 0;
                if (getSingleSelectedPoint(e.X, e.Y, ref index, ref subIndex))
                {
                    handleDeletingPoint(index, subIndex);
                }
            }
        }

        //returns true if a point is found at the location.
        //this function sets the point to be selected - so if this function returns false
        //at least the point for the mouse location was selected (if it could).
        private bool getSingleSelectedPoint(int a_x, int a_y, ref int a_subset, ref int a_index)
        {
            // Builds a box of 2 pixels each way around the click and converts its corners to graph
            // units on the axis under the cursor. Pixel Y grows downward, so a_y + 2 gives the
            // lower value corner.
            int axis = getSelectedAxis(a_y); 
            int x1 = a_x - 2;
            int y1 = a_y + 2;
            int x2 = a_x + 2;
            int y2 = a_y - 2;
            double dMinX=0;
            double dMinY=0;
            double dMaxX=0;
            double dMaxY=0;
            MainWindowSGraph.PeFunction.ConvPixelToGraph(ref axis, ref x1, ref y1, ref dMinX, ref dMinY, false, false, false);
            MainWindowSGraph.PeFunction.ConvPixelToGraph(ref axis, ref x2, ref y2, ref dMaxX, ref dMaxY, false, false, false);

            // Passing true makes setSelectedPoints stop at the first point inside the box and
            // report its subset and index.
            return setSelectedPoints(axis, axis, dMinX, dMinY, dMaxX, dMaxY, true, ref a_subset, ref a_index);
        }

        private void handleAddingPoint()
        {
            //don't update point values any nutty quick way because plot may
            //only represent a subset of values and i don't want to figure
            //that all out correctly.
            
            //I have put a switch in to prevent multiple things from happening with one mouseclick event
            if (!m_bAddPointsDisabled)
            {
                // Guard against re-entry while the model changes and the graphs redraw.
                m_bAddPointsDisabled = true;

                // The new point goes into the series that holds the point nearest the cursor. It
                // is placed after that series' last point earlier than the cursor time, and then
                // every graph is rebuilt from the model.
                double x = 0, y = 0;
                getCurrentPlotXY(ref x, ref y);

                int plotIndex = 0, plotPt = 0;
                getClosestActivePlot(x, y, ref plotIndex, ref plotPt);

                addPointToPlot(plotIndex, plotPt, x, y);

                updateAllPlots();

                m_bAddPointsDisabled = false;
            }
        }

        /// <summary>
        /// Removes one point through deletePointFromPlot, which leaves locked points alone, then
        /// redraws.
        /// </summary>
        private void handleDeletingPoint(int a_plotIndex, int a_pointIndex)
        {
            if (!m_bDeletePointsDisabled)
            {
                m_bDeletePointsDisabled = true;
                //marker selected
                deletePointFromPlot(a_plotIndex, a_pointIndex);
                updateAllPlots();

                m_bDeletePointsDisabled = false;
            }
        }

        /// <summary>
        /// The first pass finds the series owning the point nearest (a_fX, a_fY). The distance is
        /// measured directly, with X in OA days and Y in data units, and the two are not scaled
        /// against each other. The second pass finds, within that series, the latest point whose
        /// time is before a_fX. For example, times of 100.0, 100.5 and 101.0 days with a_fX = 100.7
        /// give a_plotPt = 1.
        /// </summary>
        private void getClosestActivePlot(double a_fX, double a_fY, ref int a_plotIndex, ref int a_plotPt)
        {
            a_plotIndex = 0;
            double minDistance = double.MaxValue;
            int tsListTemp = 0;
            foreach (TimeSeries ts in m_activeTsList)
            {
                int plotPtTemp = 0;
                foreach (TimeSeriesPoint ptInformation in ts.Data)
                {
                    double plotX = ptInformation.Time.ToOADate();
                    double plotY = ptInformation.Value;
                    double dDistance = getDistanceBetweenPoints(a_fX, a_fY, plotX, plotY);
                    if (dDistance < minDistance)
                    {
                        a_plotIndex = tsListTemp;
                        minDistance = dDistance;
                    }

                    plotPtTemp++;
                }

                tsListTemp++;
            }

            //second half of function
            double minX = double.MaxValue;
            //we have the plot that contains the closest point
            TimeSeries ts2 = m_activeTsList[a_plotIndex];
            int pIndex = 0;
            // Stays -1 when no point is earlier than the cursor, and addPointToPlot then inserts
            // at index 0.
            a_plotPt = -1;
            foreach (TimeSeriesPoint ptInfo in ts2.Data)
            {
                double plotX = ptInfo.Time.ToOADate();
                double xDist = getXDistanceBetweenPoints(a_fX, plotX);
                // Among the earlier points, the smallest gap is the one closest before the cursor.
                if (xDist < minX && plotX < a_fX)
                {
                    a_plotPt = pIndex;
                    minX = xDist;
                }
                pIndex++;
            }
        }

        /// <summary>
        /// Equals |a_x2 - a_x1|.
        /// </summary>
        private double getXDistanceBetweenPoints(double a_x1, double a_x2)
        {
            return Math.Sqrt(square(a_x2 - a_x1));
        }

        private double getDistanceBetweenPoints(double a_x1, double a_y1, double a_x2, double a_y2)
        {
            return Math.Sqrt(square(a_x2-a_x1) + square(a_y2-a_y1));
        }

        private double square(double a_val)
        {
            return a_val * a_val;
        }

        /// <summary>
        /// Locked points are left in place without notice. Callers redraw afterwards.
        /// </summary>
        private void deletePointFromPlot(int a_plotIndex, int a_pointIndex)
        {
            if (!m_activeTsList[a_plotIndex].Data[a_pointIndex].Locked)
            {
                m_activeTsList[a_plotIndex].Data.RemoveAt(a_pointIndex);
            }
        }

        /// <summary>
        /// Inserts right after a_closestPt, so -1 puts the new point first. The point is built with
        /// both flags false.
        /// </summary>
        private void addPointToPlot(int a_plotIndex, int a_closestPt, double a_fX, double a_fY)
        {
            TimeSeriesPoint ptInfo = new TimeSeriesPoint(DateTime.FromOADate(a_fX), a_fY, false, false);

            m_activeTsList[a_plotIndex].Data.Insert(a_closestPt + 1, ptInfo);
        }

        /// <summary>
        /// Makes the five mode buttons act as a radio group: the others are cleared and the clicked
        /// one is checked. The match is on the button's Name.
        /// </summary>
        private void toolStripButton_Click(object sender, EventArgs e)
        {
            switch (((ToolStripButton)sender).Name)
            {
                case "toolStripSelectPointButton":
                    toolStripAddPointsButton.Checked = toolStripDeletePointsButton.Checked = toolStripZoomPlotButton.Checked = toolStripSelectMultiPointButton.Checked = false;
                    toolStripSelectPointButton.Checked = true;
                    m_selectedTool = Tools.SelectPoints;
                    break;
                case "toolStripSelectMultiPointButton":
                    toolStripSelectPointButton.Checked = toolStripAddPointsButton.Checked = toolStripDeletePointsButton.Checked = toolStripZoomPlotButton.Checked = false;
                    toolStripSelectMultiPointButton.Checked = true;
                    m_selectedTool = Tools.SelectMultiPoints;
                    break;
                case "toolStripAddPointsButton":
                    toolStripSelectPointButton.Checked = toolStripDeletePointsButton.Checked = toolStripZoomPlotButton.Checked = toolStripSelectMultiPointButton.Checked = false;
                    toolStripAddPointsButton.Checked = true;
                    m_selectedTool = Tools.AddPoints;
                    break;
                case "toolStripDeletePointsButton":
                    toolStripSelectPointButton.Checked = toolStripAddPointsButton.Checked = toolStripZoomPlotButton.Checked = toolStripSelectMultiPointButton.Checked = false;
                    toolStripDeletePointsButton.Checked = true;
                    m_selectedTool = Tools.DeletePoints;
                    break;
                case "toolStripZoomPlotButton":
                    toolStripSelectPointButton.Checked = toolStripAddPointsButton.Checked = toolStripDeletePointsButton.Checked = toolStripSelectMultiPointButton.Checked = false;
                    toolStripZoomPlotButton.Checked = true;
                    m_selectedTool = Tools.ZoomPlot;
                    break;
                default:
                    break;
            }
            setupMainWindowForSelectedTool();
        }

        
        /// <summary>
        /// Applies the cursor and zoom behaviour each tool needs. Select-point and add-point turn
        /// zooming off, so a press or click edits points instead of drawing a box. Multi-select and
        /// delete keep the rectangle with ZoomInterfaceOnly.Normal, and their action runs in
        /// MainWindowSGraph_PeZoomIn. The zoom tool turns on zooming and the zoom scrollbars.
        /// </summary>
        private void setupMainWindowForSelectedTool()
        {
            switch (m_selectedTool)
            {
                case Tools.SelectPoints:
                    MainWindowSGraph.Cursor = System.Windows.Forms.Cursors.Arrow;
                    MainWindowSGraph.PeUserInterface.Allow.Zooming = AllowZooming.None;
                    break;
                case Tools.SelectMultiPoints:
                    MainWindowSGraph.Cursor = System.Windows.Forms.Cursors.Arrow;
                    MainWindowSGraph.PeUserInterface.Allow.Zooming = AllowZooming.HorzAndVert;
                    MainWindowSGraph.PeUserInterface.Allow.ZoomInterfaceOnly = ZoomInterfaceOnly.Normal;
                    MainWindowSGraph.PeUserInterface.Cursor.Zoom = Cursors.Arrow.Handle.ToInt32();
                    break;
                case Tools.AddPoints:
                    MainWindowSGraph.Cursor = System.Windows.Forms.Cursors.Cross;
                    MainWindowSGraph.PeUserInterface.Allow.Zooming = AllowZooming.None;
                    break;
                case Tools.DeletePoints:
                    MainWindowSGraph.Cursor = System.Windows.Forms.Cursors.Arrow;
                    MainWindowSGraph.PeUserInterface.Allow.Zooming = AllowZooming.HorzAndVert;
                    MainWindowSGraph.PeUserInterface.Allow.ZoomInterfaceOnly = ZoomInterfaceOnly.Normal;
                    MainWindowSGraph.PeUserInterface.Cursor.Zoom = Cursors.Arrow.Handle.ToInt32();
                    break;
                case Tools.ZoomPlot:
                    MainWindowSGraph.Cursor = System.Windows.Forms.Cursors.SizeAll;
                    MainWindowSGraph.PeUserInterface.Allow.Zooming = AllowZooming.HorzAndVert;
                    MainWindowSGraph.PeUserInterface.Allow.ZoomInterfaceOnly = ZoomInterfaceOnly.None;
                    MainWindowSGraph.PeUserInterface.Scrollbar.ScrollingHorzZoom = true;
                    MainWindowSGraph.PeUserInterface.Scrollbar.ScrollingVertZoom = true;
                    MainWindowSGraph.PeUserInterface.Cursor.Zoom = Cursors.SizeAll.Handle.ToInt32();
                    break;
                default:
                    break;
            }
        }

        private void saveToolStripMenuItem_Click(object sender, System.EventArgs e) 
        {
            // Save, Save As and the toolbar button all end here.
            getFilenameAndSaveData();
        }

        /// <summary>
        /// Asks for a file and writes it according to its extension. For csv and ts,
        /// TimeSeriesProject writes directly. For gag, sys and hmt, the open writer is handed to a
        /// dialog, and the save counts only when that dialog returns OK. Any other extension
        /// creates the file, writes nothing, and returns false.
        /// </summary>
        private bool getFilenameAndSaveData()
        {
            saveFileDialog1.Filter = "Time Series files (*.ts)|*.ts|Comma Separated files (*.csv)|*.csv|GSSHA Gage (*.gag)|*.gag|SYS (*.sys)|*.sys|HMET (*.hmt)|*.hmt|All files (*.*)|*.*";
            saveFileDialog1.FileName = "TimeSeries";

            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                string FileName = saveFileDialog1.FileName;
                StreamWriter myFile = null;
                // Set once the chosen format is written; a generator dialog cancelled or an
                // extension none of the branches handles saves nothing.
                bool saved = false;
                try
                {
                    myFile = new StreamWriter(FileName);
                    if (myFile != null)
                    {
                        if (FileIo.GetFileExtension(FileName) == "csv")
                        {
                            TimeSeriesProject.WriteDataCsv(myFile);
                            myFile.Flush();
                            myFile.Close();
                            saved = true;
                        }
                        else if (FileIo.GetFileExtension(FileName) == "ts")
                        {
                            TimeSeriesProject.WriteData(myFile);
                            myFile.Flush();
                            myFile.Close();
                            saved = true;
                        }
                        else if (FileIo.GetFileExtension(FileName) == "gag")
                        {
                            GSSHAFileGenerator a_gssha = new GSSHAFileGenerator(myFile);
                            a_gssha.ShowDialog();
                            
                            if (a_gssha.DialogResult == System.Windows.Forms.DialogResult.OK)
                            {
                                a_gssha.Close();
                                saved = true;
                            }
                            myFile.Flush();
                            myFile.Close();
                        }
                        else if (FileIo.GetFileExtension(FileName) == "sys")
                        {
                            SysFileGenerator a_sys = new SysFileGenerator(myFile);
                            
                            if (a_sys.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                            {
                                a_sys.Close();
                                saved = true;
                            }
                            myFile.Flush();
                            myFile.Close();
                        }
                        else if (FileIo.GetFileExtension(FileName) == "hmt")
                        {
                            HMETDialog a_hmt = new HMETDialog(ref myFile);

                            if (a_hmt.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                            {
                                a_hmt.Close();
                                saved = true;
                            }
                            myFile.Flush();
                            myFile.Close();
                        }
                        
                    }
                    // True is returned only when the chosen format was written.
                    // saveBeforeDeletingAllData takes that as a completed save.
                    return saved;
                }
                catch (Exception exc)
                {
                    // Only the text after the last backslash is shown, so "C:\data\a.ts" appears
                    // as "a.ts". With no backslash, LastIndexOf returns -1 and the whole name is
                    // kept.
                    MessageBox.Show("Error: Could not write the file " + FileName.Substring(FileName.LastIndexOf('\\') + 1) + " from disk.  More information: " + exc.Message);
                }
                finally
                {
                    // The writer is closed however the save ended, so the file is never left open.
                    if (myFile != null)
                    {
                        myFile.Close();
                    }
                }
            }
            return false;
        }


        private void printToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // Prints the main graph only; the overview and XY graphs are not included.
            MainWindowSGraph.PeFunction.Dialog.Print(true, 0, 0);
        }

        /// <summary>
        /// The meaning of the rectangle depends on the tool. Multi-select turns it into a
        /// selection. Delete replaces the selection with the points inside it and removes them.
        /// Zoom drops manual scaling so the graph's own zoom applies, and moves the overview's
        /// range lines to match.
        /// </summary>
        private void MainWindowSGraph_PeZoomIn(object sender, System.EventArgs e)
        {
            switch (m_selectedTool)
            {
                case Tools.SelectMultiPoints:
                    getAndDisplaySelectedPoints();
                    break;
                case Tools.DeletePoints:
                    setAllPointSelections(false);
                    assignSelectedPoints();
                    deleteSelectedPoints();
                    break;
                case Tools.ZoomPlot:
                    MainWindowSGraph.PeGrid.Configure.ManualScaleControlX = ManualScaleControl.None;
                    updateOverviewMinMaxAnnotations(MainWindowSGraph.PeGrid.Zoom.MinX, MainWindowSGraph.PeGrid.Zoom.MaxX);

                    break;
            }
        }

        private void updateOverviewMinMaxAnnotations(double a_minX, double a_maxX)
        {
            OverviewSGraph.PeAnnotation.Line.XAxis[0] = a_minX;
            OverviewSGraph.PeAnnotation.Line.XAxisText[0] = "Minimum";
            OverviewSGraph.PeAnnotation.Line.XAxisColor[0] = System.Drawing.Color.FromArgb(255, 0, 0);
            OverviewSGraph.PeAnnotation.Line.XAxis[1] = a_maxX;
            OverviewSGraph.PeAnnotation.Line.XAxisText[1] = "Maximum";
            OverviewSGraph.PeAnnotation.Line.XAxisColor[1] = System.Drawing.Color.FromArgb(255, 0, 0);
            OverviewSGraph.PeAnnotation.Show = true;
            OverviewSGraph.Refresh();
        }

        private void getAndDisplaySelectedPoints()
        {
            // With Shift held, the rectangle's points are added to the existing selection;
            // otherwise the selection starts over.
            if ((Control.ModifierKeys & Keys.Shift) != Keys.Shift)
            {
                setAllPointSelections(false);
            }

            assignSelectedPoints();

            showSelectedAndLockedPoints();
        }

        /// <summary>
        /// The rectangle may span several axes. When it is dragged so that MinAxis exceeds MaxAxis,
        /// both the axis numbers and the Y bounds are swapped, so setSelectedPoints gets the axes
        /// in ascending order.
        /// </summary>
        private void assignSelectedPoints()
        {
            int zoomMin = 0, zoomMax = 0;
            double zoomYmin = 0, zoomYmax = 0;
            if (MainWindowSGraph.PeGrid.Zoom.MinAxis > MainWindowSGraph.PeGrid.Zoom.MaxAxis)
            {
                zoomMin = MainWindowSGraph.PeGrid.Zoom.MaxAxis;
                zoomMax = MainWindowSGraph.PeGrid.Zoom.MinAxis;
                zoomYmin = MainWindowSGraph.PeGrid.Zoom.MaxY;
                zoomYmax = MainWindowSGraph.PeGrid.Zoom.MinY;
            }
            else
            {
                zoomMin = MainWindowSGraph.PeGrid.Zoom.MinAxis;
                zoomMax = MainWindowSGraph.PeGrid.Zoom.MaxAxis;
                zoomYmin = MainWindowSGraph.PeGrid.Zoom.MinY;
                zoomYmax = MainWindowSGraph.PeGrid.Zoom.MaxY;
            }

            int a_subset = 0, a_ptIndex = 0;
            setSelectedPoints(zoomMin, zoomMax, MainWindowSGraph.PeGrid.Zoom.MinX, zoomYmin, MainWindowSGraph.PeGrid.Zoom.MaxX, zoomYmax, false, ref a_subset, ref a_ptIndex);
        }

        /// <summary>
        /// Selects the points, on the checked lists whose axes run from a_minAxis to a_maxAxis,
        /// that fall inside the box according to inBox. With one axis, both Y bounds apply. Across
        /// several axes, the first axis uses only a_dMinY as its upper limit, the last uses only
        /// a_dMaxY as its lower limit, and the axes in between have no Y limit. The reported subset
        /// counts series from the first axis in range.
        /// </summary>
        private bool setSelectedPoints(int a_minAxis, int a_maxAxis, double a_dMinX, double a_dMinY, double a_dMaxX, double a_dMaxY, bool a_onlyOnePoint, ref int a_subset, ref int a_ptIndex)
        {
            List<TimeSeriesList> listOfAxes = TimeSeriesProject.getCheckedTimeSeriesLists();
            int axisIndex = 0;
            int currentSubView = 0;
            foreach (TimeSeriesList listItems in listOfAxes)
            {
                if (axisIndex >= a_minAxis && axisIndex <= a_maxAxis)
                {
                    List<TimeSeries> tsList = listItems.getCheckedTimeSeries();
                    double dMinY = double.MinValue;
                    double dMaxY = double.MaxValue;
                    if (axisIndex == a_minAxis)
                    {
                        if (a_minAxis == a_maxAxis)
                        {
                            dMinY = a_dMinY;
                            dMaxY = a_dMaxY;
                        }
                        else
                            dMaxY = a_dMinY;
                    }
                    else if (axisIndex == a_maxAxis)
                    {
                        if (a_minAxis == a_maxAxis)
                        {
                            dMinY = a_dMinY;
                            dMaxY = a_dMaxY;
                        }
                        else dMinY = a_dMaxY;
                    }

                    bool a_result = false;
                    foreach (TimeSeries ts in tsList)
                    {
                        int ptIndex = 0;
                        foreach (TimeSeriesPoint pt in ts.Data)
                        {
                            a_result = pt.inBox(a_dMinX, dMinY, a_dMaxX, dMaxY);
                            if (a_result)
                            {
                                pt.SetSelected(true);

                                // While the rotate window is open, a hit point also becomes its
                                // pivot or its rotating point, depending on that window's current
                                // button. For a pivot, the series holding it is recorded too.
                                if (m_bRotating)
                                {
                                    if (m_rotate.CurrentAction == RotateSeries.ActiveButton.Pivot)
                                    {
                                        m_rotate.PivotPoint = pt;
                                        m_rotate.CurrentTimeSeries = ts;
                                    }
                                    else if (m_rotate.CurrentAction == RotateSeries.ActiveButton.Rotating)
                                        m_rotate.RotatingPoint = pt;
                                }
                            }

                            //we don't want to select ALL the points at this location, just the first...
                            if (a_onlyOnePoint)
                            {
                                if (a_result)
                                {
                                    a_subset = currentSubView;
                                    a_ptIndex = ptIndex;
                                    // Returns at the first hit in single-point mode. In box mode
                                    // the loops run to the end, and the method returns false even
                                    // when points were selected.
                                    return true;
                                }
                            }
                            ptIndex++;
                        }
                        currentSubView++;
                    }
                }

                axisIndex++;

            }
            a_subset = a_ptIndex = 0;
            return false;
        }

        /// <summary>
        /// Sets or clears the selection flag on every point of each active series.
        /// </summary>
        private void setAllPointSelections(bool a_status)
        {
            foreach (TimeSeries ts in m_activeTsList)
            {
                ts.setPointSelections(a_status);
            }
        }

        /// <summary>
        /// Rebuilds every point marker on the main plot: one for each locked point while locked
        /// points are shown, and one for each displayed selected point, each on its list's axis.
        /// The four arrays are cleared first, so markers from an earlier call do not remain. The
        /// status bar then shows one point's time and value, the count and extremes of several
        /// points, or "Status" when none is selected.
        /// </summary>
        private void showSelectedAndLockedPoints()
        {
            MainWindowSGraph.PeAnnotation.Graph.X.Clear();
            MainWindowSGraph.PeAnnotation.Graph.Y.Clear();
            MainWindowSGraph.PeAnnotation.Graph.Type.Clear();
            MainWindowSGraph.PeAnnotation.Graph.Color.Clear();
            //set selected annotations
            //set locked point annotations
            bool bMarkersOn = false;
            int a_markerIndex = 0;
            int selectedPointsCount = 0;
            List<TimeSeriesList> listOfAxes = TimeSeriesProject.getCheckedTimeSeriesLists();
            int axisIndex = 0;
            DateTime sampleDateTimeForStatus = System.DateTime.Now;
            DateTime minTime = System.DateTime.MaxValue;
            DateTime maxTime = System.DateTime.MinValue;
            double sampleValueForStatus = 0;
            double minValue = double.MaxValue;
            double maxValue = double.MinValue;
            bool bUnlocked = true;
            foreach (TimeSeriesList listItems in listOfAxes)
            {
                MainWindowSGraph.PeGrid.WorkingAxis = axisIndex;
                List<TimeSeries> tsList = listItems.getCheckedTimeSeries();
                foreach (TimeSeries ts in tsList)
                {
                    foreach (TimeSeriesPoint pt in ts.Data)
                    {
                        bUnlocked = true; //unlocked or locked but you also want to see locked ones, display

                        if (pt.Locked && TimeSeriesProject.m_showLockedPoints)
                        {
                            //display "locked" status. otherwise don't display
                            MainWindowSGraph.PeAnnotation.Graph.X[a_markerIndex] = pt.Time.ToOADate();
                            MainWindowSGraph.PeAnnotation.Graph.Y[a_markerIndex] = pt.Value;
                            // Locked and selected markers differ in their type number and colour.
                            // A point that is both locked and selected gets both markers.
                            MainWindowSGraph.PeAnnotation.Graph.Type[a_markerIndex] = 20;
                            MainWindowSGraph.PeAnnotation.Graph.Color[a_markerIndex] = System.Drawing.Color.FromArgb(200, 255, 204, 51);
                            MainWindowSGraph.PeAnnotation.Graph.Axis[a_markerIndex] = axisIndex;
                            a_markerIndex++;
                            bMarkersOn = true;
                        }
                        else if (pt.Locked && !TimeSeriesProject.m_showLockedPoints)
                        {
                            bUnlocked = false;
                        }

                        // A selected locked point is marked and counted only while locked points
                        // are shown; otherwise it is left out of the status figures.
                        if (pt.Selected)
                        {
                            if (bUnlocked)
                            {
                                sampleDateTimeForStatus = pt.Time;
                                sampleValueForStatus = pt.Value;
                                if (pt.Time > maxTime) maxTime = pt.Time;
                                if (pt.Time < minTime) minTime = pt.Time;
                                if (pt.Value > maxValue) maxValue = pt.Value;
                                if (pt.Value < minValue) minValue = pt.Value;
                                MainWindowSGraph.PeAnnotation.Graph.X[a_markerIndex] = pt.Time.ToOADate();
                                MainWindowSGraph.PeAnnotation.Graph.Y[a_markerIndex] = pt.Value;
                                MainWindowSGraph.PeAnnotation.Graph.Type[a_markerIndex] = 18;
                                MainWindowSGraph.PeAnnotation.Graph.Color[a_markerIndex] = System.Drawing.Color.FromArgb(215, 255, 255, 255);
                                MainWindowSGraph.PeAnnotation.Graph.Axis[a_markerIndex] = axisIndex;
                                a_markerIndex++;
                                selectedPointsCount++;
                                bMarkersOn = true;
                            }
                        }

                    }
                }
                axisIndex++;

            }
            // Annotations are switched on only when at least one marker was written.
            MainWindowSGraph.PeAnnotation.Show = bMarkersOn;

            //if only one selected point display it in status bar otherwise indicate the number, 
            if (selectedPointsCount == 1)
            {
                toolStripStatusLabelMain.Text = "Selected point date/time: " + sampleDateTimeForStatus + " Value: " + sampleValueForStatus;
            }
            else if (selectedPointsCount > 1)
            {
                toolStripStatusLabelMain.Text = "Selected point information: Number of selected points = " + selectedPointsCount;
                toolStripStatusLabelMain.Text += ", Minimum Date/Time = " + minTime;
                toolStripStatusLabelMain.Text += ", Maximum Date/Time = " + maxTime;
                toolStripStatusLabelMain.Text += ", Minimum Value = " + minValue;
                toolStripStatusLabelMain.Text += ", Maximum Value = " + maxValue;
            }
            else
            {
                toolStripStatusLabelMain.Text = "Status";
            }
        }

        /// <summary>
        /// Selected points take priority: if any active series has one, only points are deleted.
        /// Otherwise the tree node decides, tried as a time series, then an XY series, then a list.
        /// The root and the "XY Data" node match none of these, and nothing happens.
        /// </summary>
        private void deleteToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            TreeNode tNode = null;
            if (getSelectedPoints())
            {
                deleteSelectedPoints();
            }
            else if ((tNode = treeView1.SelectedNode) != null)
            {
                TimeSeries ts = getTimeSeriesFromNode(tNode);

                //is the node a referenced time series node?
                if (ts != null)
                {
                    // The series is taken out of the list it belongs to, reached through its
                    // tsList reference.
                    ts.tsList.tsList.Remove(ts);    //remove the actual reference timeseries...
                    updateTreeWindow();
                    updateAllPlots();
                    return;
                }

                XYSeries xySeries = getXYSeriesFromNode(tNode);
                if (xySeries != null)
                {
                    TimeSeriesProject.m_theXYList.Remove(xySeries);
                    updateTreeWindow();
                    ShowXYPlots(XYSeriesSGraph);
                    return;
                }

                TimeSeriesList a_list = getTimeSeriesListFromNode(tNode);
                if (a_list != null)
                {
                    TimeSeriesProject.m_theList.Remove(a_list);
                    updateTreeWindow();
                    updateAllPlots();
                }

            }
        }


        private void deleteSelectedPoints()
        {
            // Acts only under the select, multi-select and delete tools and behind the re-entry
            // guard. Selected locked points are kept.
            if (m_selectedTool == Tools.SelectPoints ||
                m_selectedTool == Tools.SelectMultiPoints ||
                m_selectedTool == Tools.DeletePoints)
            {
                if (!m_bDeletePointsDisabled)
                {
                    m_bDeletePointsDisabled = true;
                    //go through all active plots to find selected points and remove them.
                    //After a removal the index is stepped back so the next entry isn't skipped.
                    int subIndex = 0;
                    foreach (TimeSeries ts in m_activeTsList)
                    {
                        for (int i = 0; i < ts.Data.Count; i++)
                        {
                            if (ts.Data[i].Selected && !ts.Data[i].Locked)
                            {
                                deletePointFromPlot(subIndex, i);
                                i--;
                            }
                        }
                        subIndex++;
                    }

                    updateAllPlots();
                    m_bDeletePointsDisabled = false;
                }
            }
        }

        private void MainWindowSGraph_PeDataHotSpot(object sender, Gigasoft.ProEssentials.EventArg.DataHotSpotEventArgs e)
        {
           
        }

        private void displayOptionsToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // Opens the graph library's customize dialog for the main graph, on its General page.
            MainWindowSGraph.PeFunction.Dialog.Customize(Gigasoft.ProEssentials.Enums.PageIDs.General);
        }

        private void frameToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            showAllData();
        }

        private void interpolateToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            List<TimeSeriesPoint> tsPointsForInterpolation=null;
            TimeSeries tsForInterpolation=null;
            int firstIndex = 0;
            // Needs a series with at least two selected points; the first active series that has
            // them is used.
            if (!getSelectedPoints(ref tsForInterpolation, ref tsPointsForInterpolation, ref firstIndex))
            {
                MessageBox.Show("You must select points on a time series to interpolate.");
                return;
            }

            // Passing false keeps only the existing selection when a copy is made.
            if (!copyTimeSeriesPrompt(ref tsForInterpolation, ref tsPointsForInterpolation, ref firstIndex, false, "<Interpolated>"))
            {
                return;
            }

            // The default step is the gap between the point at firstIndex and the next one; for
            // example, 10:00 and 10:30 give 30 minutes.
            TimeSpan interpRange = tsForInterpolation.Data[firstIndex + 1].Time - tsForInterpolation.Data[firstIndex].Time;
            double defaultInterpolationDistance = interpRange.TotalMinutes;

            GetValueDialog getValForm = new GetValueDialog("Interpolation Options", "Interpolation options", "Interpolation time:", "minutes", defaultInterpolationDistance);

            if (getValForm.ShowDialog() == DialogResult.OK)
            {
                linearInterpolatePoints(tsForInterpolation, tsPointsForInterpolation, getValForm.doubleValue);
                updateAllPlots();
            }
            getValForm.Dispose();
        }

        /// <summary>
        /// Lets the user choose whether an edit goes to a copy. With prompting off, or on No, the
        /// original is edited and true is returned. On Yes a description is asked for. If that is
        /// confirmed, a copy is made, the text is appended to its Notes, and a_ts is replaced by
        /// the copy, so the caller's later steps edit the copy. Cancel at either prompt returns
        /// false, and callers abort.
        /// </summary>
        private bool copyTimeSeriesPrompt(ref TimeSeries a_ts, ref List<TimeSeriesPoint> a_tsPoints, ref int a_firstIndex, bool a_allTsPtsSelected, string a_changeDescription)
        {
            if (TimeSeriesProject.m_promptForNewTs)
            {
                string copyPromptText = "Do you want to copy the time series ";
                copyPromptText += a_ts.Name;
                copyPromptText += " before modifying it?";
                DialogResult res = MessageBox.Show(copyPromptText, "Copy Time Series", MessageBoxButtons.YesNoCancel);

                if (res == DialogResult.Yes)
                {
                    //get new name
                    //create new time series
                    GetTextDialog getNameForm = new GetTextDialog("Description", "Enter notes describing this edit", a_changeDescription);
                    if (getNameForm.ShowDialog() == DialogResult.OK)
                    {
                        //if they opted to only modify points maintain that behavior .. in other words, if they only selected a few points and they prompt
                        //to duplicate copy just the selected points.
                        if (a_tsPoints != null)
                        {
                            // When the whole series is the target, every point is selected before
                            // copying, so the points read back from the copy cover the series.
                            // Afterwards the original's selection is cleared, and a_tsPoints and
                            // a_firstIndex are refilled from the copy.
                            if (a_allTsPtsSelected)
                            {
                                a_ts.setPointSelections(true);
                            }
                        }

                        TimeSeries newTs = a_ts.Copy("");
                        newTs.Notes += " ";
                        newTs.Notes += getNameForm.textValue;

                        if (a_tsPoints != null)
                        {
                            a_ts.setPointSelections(false);
                            newTs.getSelectedPoints(ref a_tsPoints, ref a_firstIndex);
                        }

                        a_ts = newTs;
                        updateTreeWindow();
                        // The rebuilt tree gives the copy its node. That node is checked, and the
                        // active list is recomputed before the caller redraws.
                        a_ts.treeNode.Checked = true;
                        m_activeTsList = TimeSeriesProject.getAllCheckedTimeSeries();
                        getNameForm.Dispose();
                        return true;
                    }
                    else
                    {
                        getNameForm.Dispose();
                        return false;
                    }

                }
                else if (res == DialogResult.No)
                {
                    return true;
                }
                return false;
            }
            else
            {
                return true;
            }
        }



        private void linearInterpolatePoints(TimeSeries a_ts, List<TimeSeriesPoint> a_tsPoints, double interpolationStep)
        {
            //for graphical display
            //set points > 1 equal to null
            //create time increments end to start-1
            //use rt interpolate point to create new points
            //output to ts, restore selected points

            //get the interpolation
            TimeSpan a_timeIncr = TimeSpan.FromMinutes(interpolationStep);
            // The loop below only ends once the time passes the last point, so a step of zero or
            // less (or under a millisecond) is refused before the series is touched.
            if (a_timeIncr <= TimeSpan.Zero)
            {
                MessageBox.Show("The interpolation time must be greater than zero.");
                return;
            }
            // The interpolator is built from the selected points only. The series' full data is
            // copied before it is cleared, so earlier points, later points and locked points can
            // be put back.
            TimeSeriesInterpolate a_interpEval = new TimeSeriesInterpolate(a_tsPoints);

            //copy the selected point infomation
            List<TimeSeriesPoint> tsPointsCopy = TimeSeriesPoint.Copy(a_ts.Data);

            //clear out current selected points
            a_ts.Data.Clear();

            //add points - don't add interpolated points before first time or after last time
            DateTime firstDateTime = a_tsPoints[0].Time;
            DateTime tempTime = firstDateTime;
            // The generated times start at the first selected time and step until the last
            // selected time is reached.
            DateTime lastDateTime = a_tsPoints[a_tsPoints.Count - 1].Time;
            double interpolatedValue = 0;
            TimeSeriesPoint ptToAdd;
            // The step is positive here, because the loop only ends once the time passes
            // lastDateTime. For example, points at 10:00 and 11:00 with a 15 minute step produce
            // 10:00, 10:15, 10:30 and 10:45. The loop stops before 11:00 because of the strict <.
            while (firstDateTime < lastDateTime)
            {
                a_interpEval.interpolateTimeSeriesY(firstDateTime.ToOADate(), ref interpolatedValue, false);
                ptToAdd = new TimeSeriesPoint(firstDateTime, interpolatedValue, false, false);
                a_ts.Data.Add(ptToAdd);
                firstDateTime += a_timeIncr;
            }

            //re-add selected points and any not included in their range
            int index = 0;
            // Old points earlier than the first selected time go back to the front, in their
            // order. Old points at or after the last selected time, including that point itself,
            // are appended. Old points strictly in between are replaced by the generated ones. For
            // example, 9:00, 10:00, 11:00 and 12:00 with 10:00 and 11:00 selected and a 30-minute
            // step become 9:00, 10:00, 10:30, 11:00 and 12:00.
            foreach (TimeSeriesPoint pt in tsPointsCopy)
            {
                if (pt.Time < tempTime)
                {
                    a_ts.Data.Insert(index, pt);
                    index++;
                }
                else if (pt.Time >= lastDateTime)
                {
                    a_ts.Data.Add(pt);
                }
            }

            // Receives the full copy taken before the edit.
            a_ts.RestoreLockedPoints(tsPointsCopy);

        }

        /// <summary>
        /// Replaces the whole series with points from a_firstTime, every interpolationStep minutes,
        /// up to and including the last selected time. Original points outside that range are not
        /// added back. For example, a start of 10:00, a last point at 11:00 and a 30-minute step
        /// give 10:00, 10:30 and 11:00.
        /// </summary>
        private void linearInterpolateToFixedIncrement(TimeSeries a_ts, List<TimeSeriesPoint> a_tsPoints, double interpolationStep, DateTime a_firstTime)
        {
            //get the interpolation
            TimeSpan a_timeIncr = TimeSpan.FromMinutes(interpolationStep);
            TimeSeriesInterpolate a_interpEval = new TimeSeriesInterpolate(a_tsPoints);

            //copy the selected point infomation
            List<TimeSeriesPoint> tsPointsCopy = TimeSeriesPoint.Copy(a_ts.Data);

            //clear out current selected points
            a_ts.Data.Clear();

            //add points - don't add interpolated points after last time
            DateTime firstDateTime = a_firstTime;
            DateTime lastDateTime = a_tsPoints[a_tsPoints.Count - 1].Time;
            double interpolatedValue = 0;
            TimeSeriesPoint ptToAdd;
            // The <= here keeps a point exactly at the last time; linearInterpolatePoints uses <
            // instead.
            while (firstDateTime <= lastDateTime)
            {
                a_interpEval.interpolateTimeSeriesY(firstDateTime.ToOADate(), ref interpolatedValue, false);
                ptToAdd = new TimeSeriesPoint(firstDateTime, interpolatedValue, false, false);
                a_ts.Data.Add(ptToAdd);
                firstDateTime += a_timeIncr;
            }
            a_ts.RestoreLockedPoints(tsPointsCopy);

        }

        /// <summary>
        /// Replaces the series with one interpolated point for each requested time, in the order of
        /// the list passed in.
        /// </summary>
        private void linearInterpolateToSpecifiedTimes(TimeSeries a_ts, List<TimeSeriesPoint> a_tsPoints, List<DateTime> a_dateTimes)
        {
            //get the interpolation
            TimeSeriesInterpolate a_interpEval = new TimeSeriesInterpolate(a_tsPoints);

            //copy the selected point infomation
            List<TimeSeriesPoint> tsPointsCopy = TimeSeriesPoint.Copy(a_ts.Data);

            //clear out current selected points
            a_ts.Data.Clear();

            //add an interpolated point for each specified time
            double interpolatedValue = 0;
            TimeSeriesPoint ptToAdd;

            foreach (DateTime a_datetime in a_dateTimes)
            {
                a_interpEval.interpolateTimeSeriesY(a_datetime.ToOADate(), ref interpolatedValue, false);
                ptToAdd = new TimeSeriesPoint(a_datetime, interpolatedValue, false, false);
                a_ts.Data.Add(ptToAdd);
            }
            a_ts.RestoreLockedPoints(tsPointsCopy);
        }

        /// <summary>
        /// Walks the active series in order and stops at the first one with at least two selected
        /// points. When none qualifies, a_ts and a_tsPoints hold whatever the last series examined
        /// gave.
        /// </summary>
        private bool getSelectedPoints(ref TimeSeries a_ts, ref List<TimeSeriesPoint> a_tsPoints, ref int a_firstIndex)
        {
            foreach (TimeSeries ts in m_activeTsList)
            {
                a_ts = ts;
                a_ts.getSelectedPoints( ref a_tsPoints, ref a_firstIndex);
                if (a_tsPoints.Count >= 2)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// True when any active series has a selected point.
        /// </summary>
        private bool getSelectedPoints()
        {
            foreach (TimeSeries ts in m_activeTsList)
            {
                if (ts.getPointSelected()) return true;
            }

            return false;
        }

        /// <summary>
        /// Returns the first active series that has any selected point.
        /// </summary>
        private bool getTsWithSelectedPoints(ref TimeSeries a_ts)
        {
            foreach (TimeSeries ts in m_activeTsList)
            {
                if (ts.getPointSelected())
                {
                    a_ts = ts;
                    return true;
                }
            }
            return false;

        }

        /// <summary>
        /// Finds the series whose node is a_tNode and returns a new list holding the same point
        /// objects as its Data. Returns true only when that series has at least two points.
        /// </summary>
        private bool getSelectedTsPoints(TreeNode a_tNode, ref List<TimeSeriesPoint> a_tsPoints, ref TimeSeries a_ts)
        {
            //set ts corresponding to tNode
            foreach (TimeSeriesList tsList in TimeSeriesProject.m_theList)
            {
                foreach (TimeSeries ts in tsList.tsList)
                {
                    if (ts.treeNode == a_tNode)
                    {
                        a_ts = ts;
                        a_tsPoints = new List<TimeSeriesPoint>(ts.Data);
                        // A matching series with fewer than two points does not stop the search,
                        // but no other series can match the same node.
                        if (a_tsPoints.Count >= 2) return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// These lookups compare node references set by updateTreeWindow, so they only match nodes
        /// from the latest rebuild.
        /// </summary>
        private TimeSeries getTimeSeriesFromNode(TreeNode a_tNode)
        {
            foreach (TimeSeriesList tsList in TimeSeriesProject.m_theList)
            {
                foreach (TimeSeries ts in tsList.tsList)
                {
                    if (ts.treeNode == a_tNode)
                    {
                        return ts;
                    }
                }
            }
            return null;
        }

        private TimeSeriesList getTimeSeriesListFromNode(TreeNode a_tNode)
        {
            foreach (TimeSeriesList tsList in TimeSeriesProject.m_theList)
            {
                if (tsList.treeNode == a_tNode)
                {
                    return tsList;
                }
            }
            return null;
        }

        private XYSeries getXYSeriesFromNode(TreeNode a_tNode)
        {
            foreach (XYSeries series in TimeSeriesProject.m_theXYList)
            {
                if (series.treeNode == a_tNode)
                {
                    return series;
                }
            }
            return null;
        }

        /// <summary>
        /// Works on the whole series chosen in the tree, not on selected points. The default step
        /// is the gap between its first two points, and the default start is its first time.
        /// </summary>
        private void interpolateToFixedTimeIncrementToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            List<TimeSeriesPoint> tsPointsForInterpolation=null;
            TimeSeries tsForInterpolation=null;
            TreeNode tNode = treeView1.SelectedNode;
            if (!getSelectedTsPoints(tNode, ref tsPointsForInterpolation, ref tsForInterpolation))
            {
                MessageBox.Show("You must select a time series for interpolation.");
                return;
            }
            int firstIndex=0;
            if (!copyTimeSeriesPrompt(ref tsForInterpolation, ref tsPointsForInterpolation, ref firstIndex, true, "<Interpolated to a fixed time increment>"))
            {
                return;
            }

            // After the copy prompt, tsForInterpolation may be the copy, whose data at this point
            // is the same as the original's.
            TimeSpan interpRange = tsForInterpolation.Data[1].Time - tsForInterpolation.Data[0].Time;
            double defaultInterpolationDistance = interpRange.TotalMinutes;
            DateTime firstTime = tsForInterpolation.Data[0].Time;
      
            InterpolateToFixedTimeIncrementOptions getValForm = new InterpolateToFixedTimeIncrementOptions(firstTime, defaultInterpolationDistance);

            if (getValForm.ShowDialog() == DialogResult.OK)
            {
                linearInterpolateToFixedIncrement(tsForInterpolation, tsPointsForInterpolation, getValForm.interpolationStep, getValForm.startTime);
                updateAllPlots();
            }

            getValForm.Dispose();
        }

        /// <summary>
        /// The times of the series' existing points are given to the dialog as the starting list of
        /// target times.
        /// </summary>
        private void interpolateToSpecifiedTimeIncrementsToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            List<TimeSeriesPoint> tsPointsForInterpolation=null;
            TimeSeries tsForInterpolation = null;
            TreeNode tNode = treeView1.SelectedNode;
            if (!getSelectedTsPoints(tNode, ref tsPointsForInterpolation, ref tsForInterpolation))
            {
                MessageBox.Show("You must select a time series for interpolation.");
                return;
            }
            int firstIndex = 0;
            if (!copyTimeSeriesPrompt(ref tsForInterpolation, ref tsPointsForInterpolation, ref firstIndex, true, "<Interpolated to specified time increments>"))
            {
                return;
            }


            List<DateTime> dateTimeFromPts = new List<DateTime>();
            foreach (TimeSeriesPoint pt in tsPointsForInterpolation)
            {
                dateTimeFromPts.Add(pt.Time);
            }

            InterpolateToSpecifiedTimeIncrementOptions getValForm = new InterpolateToSpecifiedTimeIncrementOptions(dateTimeFromPts);

            if (getValForm.ShowDialog() == DialogResult.OK)
            {
                linearInterpolateToSpecifiedTimes(tsForInterpolation, tsPointsForInterpolation, getValForm.dateTimes);
                updateAllPlots();
            }
            getValForm.Dispose();
        }

        private void offsetByAConstantToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            TimeSeries tsForOffset=null;
            // Uses the first active series that has selected points; the tree selection plays no
            // part here.
            if (!getTsWithSelectedPoints(ref tsForOffset))
            {
                MessageBox.Show("You must select points on a time series to offset the points.");
                return;
            }

            int index = 0;
            List<TimeSeriesPoint> a_notused = null;
            if (!copyTimeSeriesPrompt(ref tsForOffset, ref a_notused, ref index, false, "<Points offset by a constant value>"))
            {
                return;
            }

            GetValueDialog getValForm = new GetValueDialog("Offset Points", "Enter a point offset", "Point offset:", tsForOffset.tsList.Units, m_offset);

            if (getValForm.ShowDialog() == DialogResult.OK)
            {
                offsetSelectedPoints(tsForOffset, getValForm.doubleValue);
                // Kept as the default for the next offset dialog.
                m_offset = getValForm.doubleValue;
                updateAllPlots();
            }
            getValForm.Dispose();
        }

        /// <summary>
        /// A false return from SetTimeValue is reported as a locked point, and that point keeps its
        /// value; the other selected points are still offset.
        /// </summary>
        private void offsetSelectedPoints(TimeSeries a_ts, double a_offset)
        {
            bool a_lockedBad = false;
            foreach (TimeSeriesPoint pt in a_ts.Data)
            {
                if (pt.Selected)
                {
                    if (!pt.SetTimeValue(pt.Time, (pt.Value + a_offset)))
                    {
                        a_lockedBad = true;
                    }
                }
            }

            if (a_lockedBad)
            {
                MessageBox.Show("One or more points you selected for offset were locked. These points were not modified");
            }
        }

        /// <summary>
        /// Edits either a time series, after the copy prompt, or an XY series, whichever the
        /// selected node stands for. After OK only the affected graphs are redrawn.
        /// </summary>
        private void editValuesToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            TreeNode a_tNode = treeView1.SelectedNode;
            TimeSeries a_ts = getTimeSeriesFromNode(a_tNode);
            EditTsValues a_editValues = null;
            if (a_ts != null)
            {
                int index = 0;
                List<TimeSeriesPoint> a_notused = null;
                if (!copyTimeSeriesPrompt(ref a_ts, ref a_notused, ref index, false, "<Edited values>"))
                {
                    return;
                }
                a_editValues = new EditTsValues(a_ts);
            }
            else
            {
                XYSeries tsXY = getXYSeriesFromNode(a_tNode);
                if (tsXY != null) 
                    a_editValues = new EditTsValues(tsXY);
                else
                {
                    MessageBox.Show("You must select a time or an xy series to edit values.");
                }
            }
            if (a_editValues != null)
            {
                if (a_editValues.ShowDialog() == DialogResult.OK)
                {
                    if (a_ts != null) updateAllPlots(); else ShowXYPlots(XYSeriesSGraph);
                }
                a_editValues.Dispose();
            }
        }

        private void mergeToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            MergeTimeSeries mergeTimeSeries = new MergeTimeSeries();

            // On OK only the tree is rebuilt.
            if (mergeTimeSeries.ShowDialog() == DialogResult.OK)
            {
                updateTreeWindow();
            }

            mergeTimeSeries.Dispose();
        }

        private void duplicateToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            TreeNode tNode = treeView1.SelectedNode;
            TimeSeries ts = getTimeSeriesFromNode(tNode);

            //we have a time series entry
            if (ts != null)
            {
                // The " (Copy)" argument is the suffix for the new series, and the tree is then
                // rebuilt so the copy appears.
                ts.Copy(" (Copy)");
                updateTreeWindow();
            }
            else
            {
                XYSeries xySeries = getXYSeriesFromNode(tNode);
                if (xySeries != null)
                {
                    xySeries.Copy(" (Copy)");
                    updateTreeWindow();
                }
                else
                {
                    MessageBox.Show("You must select a time or an xy series to duplicate.");
                }
            }
        }

        /// <summary>
        /// Opens the properties dialog for whatever the node stands for, tried as a time series,
        /// then an XY series, then a list. OK rebuilds the tree and redraws the affected graphs.
        /// </summary>
        private void propertiesToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            TreeNode tNode = treeView1.SelectedNode;
            TimeSeries ts = getTimeSeriesFromNode(tNode);

            //we have a time series entry
            if (ts != null)
            {
                TimeSeriesProperties propForm = new TimeSeriesProperties(ts);

                if (propForm.ShowDialog() == DialogResult.OK)
                {
                    updateTreeWindow();
                    updateAllPlots();
                }
                propForm.Dispose();
            }
            else
            {
                XYSeries xySeries = getXYSeriesFromNode(tNode);
                if (xySeries != null)
                {
                    XYSeriesProperties xyPropForm = new XYSeriesProperties(xySeries);

                    if (xyPropForm.ShowDialog() == DialogResult.OK)
                    {
                        updateTreeWindow();
                        ShowXYPlots(XYSeriesSGraph);
                    }
                    xyPropForm.Dispose();
                }
                else
                {
                    TimeSeriesList tsList = getTimeSeriesListFromNode(tNode);
                    if (tsList != null)
                    {
                        TimeSeriesListProperties tsListProp = new TimeSeriesListProperties(tsList);

                        if (tsListProp.ShowDialog() == DialogResult.OK)
                        {
                            updateTreeWindow();
                            updateAllPlots();
                        }
                        tsListProp.Dispose();
                    }
                    else
                    {
                        MessageBox.Show("You must select a tree item to view its properties.");
                    }
                }
            }

        }

      private void transformDataUsingXYValuesToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
          TreeNode a_tNode = treeView1.SelectedNode;
          TimeSeries a_ts = getTimeSeriesFromNode(a_tNode);
          // The selected node's series, which is null when the node is not a time series, is
          // handed to the dialog. OK refreshes the tree and plots.
          TransformUsingXYValues transformXY = new TransformUsingXYValues(a_ts);

          if (transformXY.ShowDialog() == DialogResult.OK)
          {
              updateTreeWindow();
              updateAllPlots();
          }

          transformXY.Dispose();
        }

        /// <summary>
        /// A new list and series with placeholder names go to the properties dialog. After OK,
        /// SelectTimeSeriesList chooses the list the series joins, and the tree is rebuilt only
        /// when that choice is confirmed as well.
        /// </summary>
        private void newTimeSeriestoolStripMenuItem_Click(object sender, EventArgs e)
        {
          //ask them for info about tslist (name, units)
          //add it to the list
          //after they click Ok to prop form, prompt for ts list to add it to.
          TimeSeriesList a_list = new TimeSeriesList("New Time Series List", "<Enter Units>");
          TimeSeriesProject.m_theList.Remove(a_list);
          a_list.treeNode = new TreeNode();
          TimeSeries a_ts = new TimeSeries(a_list, null, false); a_ts.Name = "New Time Series";

          TimeSeriesProperties propForm = new TimeSeriesProperties(a_ts);

          if (propForm.ShowDialog() == DialogResult.OK)
          {
              propForm.Close();
              SelectTimeSeriesList selectList = new SelectTimeSeriesList(a_ts);

              if (selectList.ShowDialog() == DialogResult.OK)
              {
                    selectList.Close();
                    updateTreeWindow();
              }
              selectList.Dispose();
          }
          propForm.Dispose();
        }

        private void newXYSeriesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The new XY series starts with one point at (0, 0) and placeholder titles and units.
            // Cancelling the properties dialog removes it from the project's XY list.
            XYSeries xySeries = new XYSeries(null, true);
            xySeries.data.Add(new XYSeriesPoint(0, 0));
            xySeries.notes = "";
            xySeries.name = "New XY Series";
            xySeries.xtitle = "<Enter X Title>";
            xySeries.xunits = "<Enter X Units>";
            xySeries.ytitle = "<Enter Y Title>";
            xySeries.yunits = "<Enter Y Units>";
            XYSeriesProperties xyPropForm = new XYSeriesProperties(xySeries);

            if (xyPropForm.ShowDialog() == DialogResult.OK)
            {
                updateTreeWindow();
                ShowXYPlots(XYSeriesSGraph);
            }
            else
            {
                TimeSeriesProject.m_theXYList.Remove(xySeries);
            }
            xyPropForm.Dispose();
        }

        private void MainWindowSGraph_MouseDown(object sender, MouseEventArgs e)
        {
            // Under the select tool, a press picks the point under the cursor and starts a drag
            // when one is hit, then redraws the markers so the pick shows at once.
            if (m_selectedTool == Tools.SelectPoints)
            {
                //unless shift is held, clear the current selection, then select the point under the mouse for dragging
                if((Control.ModifierKeys & Keys.Shift) != Keys.Shift)
                {
                    setAllPointSelections(false);
                }

                if (getSingleSelectedPoint(e.X, e.Y, ref m_nDragIndexS, ref m_nDragIndexP))
                {
                    m_bDragging = true;
                }

                showSelectedAndLockedPoints();
            }

            // While the rotate window is open, the same hit test runs so that setSelectedPoints
            // can pass the picked point to that window.
            if (m_bRotating)
            {
                getSingleSelectedPoint(e.X, e.Y, ref m_nDragIndexS, ref m_nDragIndexP);
            }
        }

        private void MainWindowSGraph_PeHorzScroll(object sender, Gigasoft.ProEssentials.EventArg.ScrollEventArgs e)
        {
            // Keeps the overview's minimum and maximum lines on the main plot's visible range
            // while it scrolls.
            updateOverviewMinMaxAnnotations(MainWindowSGraph.PeGrid.Zoom.MinX, MainWindowSGraph.PeGrid.Zoom.MaxX);
        }

        /// <summary>
        /// Closing uses the same save prompt. Cancel, or a save that did not finish, keeps the form
        /// open.
        /// </summary>
        private void MainFrm_FormClosing(object sender, FormClosingEventArgs e)
        {
            //check to see if we need to prompt the user.
            if (!saveBeforeDeletingAllData("Do you want to save your project before exiting the program?", "New/Delete All"))
            {
                e.Cancel = true;
            }
        }

        private void preferencesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Preferences a_pref = new Preferences();
            a_pref.ShowDialog();
            a_pref.Dispose();
            // The plots are redrawn whatever the dialog returned.
            updateAllPlots();
        }

        /// <summary>
        /// Trims the series to a range picked between its first and last times. A start later than
        /// the end is refused with a message, and the series is left unchanged.
        /// </summary>
        private void trimToolStripMenuItem_Click(object sender, EventArgs e)
        {
            TreeNode a_tNode = treeView1.SelectedNode;
            TimeSeries a_ts = getTimeSeriesFromNode(a_tNode);
            if (a_ts == null)
            {
                MessageBox.Show("You must select a time series to trim.");
                return;
            }
            int index = 0;
            List<TimeSeriesPoint> a_notused = null;
            if (!copyTimeSeriesPrompt(ref a_ts, ref a_notused, ref index, false, "<Trimmed to a time interval>"))
            {
                return;
            }

            // Reading Data[0] requires the series to have at least one point.
            DateTime firstTime = a_ts.Data[0].Time;
            DateTime lastTime = a_ts.Data[a_ts.Data.Count - 1].Time;

            TrimTimeSeries trimSeries = new TrimTimeSeries(firstTime, lastTime);

            if (trimSeries.ShowDialog() == DialogResult.OK)
            {
                if (trimSeries.startTime > trimSeries.endTime)
                {
                    MessageBox.Show( "The start time must be before the end time to trim a time series." );
                }
                else
                {
                    a_ts.trim(trimSeries.startTime, trimSeries.endTime);
                    updateAllPlots();
                }
            }
            trimSeries.Dispose();
        }

        private void exportSelectedDataToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Follows the same save path as Save.
            getFilenameAndSaveData();
        }

        /// <summary>
        /// Opens a file according to its extension. For csv the user chooses between the import
        /// wizard (Yes) and reading it as a project csv (No, which also records m_currentFile). ts,
        /// xys and gag files go straight to the TimeSeriesProject readers, while txt and hmt files
        /// use the wizard. Other extensions read nothing. The tree and plots are refreshed after
        /// the reading step; an exception shows a message and skips that refresh.
        /// </summary>
        private void handleFileOpen(string a_fileName)
        {
            StreamReader myFile = null;
            try
            {

                //read the data
                myFile = File.OpenText(a_fileName);

                if (myFile != null)
                {
                    if (FileIo.GetFileExtension(a_fileName) == "csv")
                    {
                        DialogResult diaRes = MessageBox.Show("Do you want to import this file as an ordinary", this.Text, MessageBoxButtons.YesNo);

                        if (diaRes == System.Windows.Forms.DialogResult.Yes)
                        {
                            FileImportWizard importWizard = new FileImportWizard(ref myFile);
                            importWizard.m_file = a_fileName;
                            if (importWizard.ShowDialog() == DialogResult.OK)
                            {
                                if (importWizard.ReadDataIntoTimeSeries())
                                {
                                    importWizard.Close();
                                }
                            }
                        }
                        else
                        {
                            TimeSeriesProject.m_currentFile = a_fileName;
                            TimeSeriesProject.ReadDataCsv(myFile);
                        }
                    }
                    else if (FileIo.GetFileExtension(a_fileName) == "ts")
                    {
                        TimeSeriesProject.ReadData(myFile);
                    }
                    else if (FileIo.GetFileExtension(a_fileName) == "txt")
                    {
                        FileImportWizard importWizard = new FileImportWizard(ref myFile);
                        importWizard.m_file = a_fileName;
                        
                        if (importWizard.ShowDialog() == DialogResult.OK)
                        {
                            if (importWizard.ReadDataIntoTimeSeries())
                            {
                                importWizard.Close();
                            }
                        }
                    }
                    else if (FileIo.GetFileExtension(a_fileName) == "hmt")
                    {
                        FileImportWizard importWizard = new FileImportWizard(ref myFile);
                        importWizard.m_file = a_fileName;

                        if (importWizard.ShowDialog() == DialogResult.OK)
                        {
                            if (importWizard.ReadDataIntoTimeSeries())
                            {
                                importWizard.Close();
                            }
                        }
                    }
                    else if (FileIo.GetFileExtension(a_fileName) == "xys")
                    {
                        TimeSeriesProject.ReadDataXYS(myFile, a_fileName);
                    }
                    else if (FileIo.GetFileExtension(a_fileName) == "gag")
                    {
                        TimeSeriesProject.ReadDataGSSHA(myFile, a_fileName);
                    }

                    // Closing here and again in finally is harmless, since closing an already
                    // closed reader does nothing.
                    myFile.Close();   //we're done with it, close it
                }

                updateTreeWindow();
                updateAllPlots();
            }
            catch (Exception exc)
            {
                MessageBox.Show("Error: Could not read the file " + a_fileName + " from disk.  " + exc.Message);
            }
            finally
            {
                // Closed here too when a reader or the import wizard throws, so the file is not
                // left open.
                if (myFile != null)
                {
                    myFile.Close();
                }
            }
        }

        private void correctTimeSeriesUsingObservedDataToolStripMenuItem_Click(object sender, EventArgs e)
        {
            TreeNode a_tNode = treeView1.SelectedNode;
            TimeSeries a_ts = getTimeSeriesFromNode(a_tNode);
            // The selected node's series, or null, is handed to the correction dialog. OK
            // refreshes the tree and plots.
            CorrectTimeSeries corrector = new CorrectTimeSeries(a_ts);

            if (corrector.ShowDialog() == DialogResult.OK)
            {
                updateTreeWindow();
                updateAllPlots();
            }
            corrector.Dispose();
        }

        private void MainFrm_DragDrop(object sender, DragEventArgs e)
        {
            // Handle FileDrop data.
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                // Assign the file names to a string array, in 
                // case the user has selected multiple files.
                string[] files = (string[])e.Data.GetData(DataFormats.FileDrop);
                // Each dropped file goes through handleFileOpen, so a failure in one file shows
                // its own message and the other files are still opened.
                foreach (string file in files)
                {
                    handleFileOpen(file);
                }
            }
        }

        //allow us to continue drag-drop operation.
        private void MainFrm_DragEnter(object sender, DragEventArgs e)
        {
            // The Copy effect allows a drop only for a list of files; anything else shows the
            // no-drop cursor.
            if (e.Data.GetDataPresent(System.Windows.Forms.DataFormats.FileDrop))
                e.Effect = System.Windows.Forms.DragDropEffects.Copy;
            else
                e.Effect = System.Windows.Forms.DragDropEffects.None;
        }


        private void calculateForwardAndReverseDepthCurvesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            TreeNode a_tNode = treeView1.SelectedNode;
            TimeSeries a_ts = getTimeSeriesFromNode(a_tNode);
            // The selected node's series, or null, is handed to the depth-curve dialog. OK
            // refreshes the tree and plots.
            CalculateDepthCurves depths = new CalculateDepthCurves(a_ts);

            if (depths.ShowDialog() == DialogResult.OK)
            {
                updateTreeWindow();
                updateAllPlots();
            }

            depths.Dispose();
        }

        private void lockUnlockSelectedToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Does nothing unless some active series has a selected point.
            if (getSelectedPoints())
            {
                lockUnlockSelectedPoints();
            }
        }

        /// <summary>
        /// Flips Locked on each selected point, so a mixed selection swaps the states of its
        /// points. It acts only under the two select tools, and then clears every selection and
        /// redraws.
        /// </summary>
        private void lockUnlockSelectedPoints()
        {
            if (m_selectedTool == Tools.SelectPoints ||
                    m_selectedTool == Tools.SelectMultiPoints)
            {
                foreach (TimeSeries ts in m_activeTsList)
                {
                    for (int i = 0; i < ts.Data.Count; i++)
                    {
                        if (ts.Data[i].Selected)
                        {
                            ts.Data[i].Locked = !ts.Data[i].Locked;
                        }
                    }
                }

                setAllPointSelections(false);
                updateAllPlots();
            }
        }

        /// <summary>
        /// Uses the first active series with selected points, or else the series chosen in the
        /// tree. The shift is a signed number of hours, and shiftTimeSeries is called on the series
        /// itself.
        /// </summary>
        private void shiftTimesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            TimeSeries a_ts = null;
            if (!getTsWithSelectedPoints(ref a_ts))
            {
                //if no points are selected, use the tree node
                TreeNode a_tNode = treeView1.SelectedNode;
                a_ts = getTimeSeriesFromNode(a_tNode);
                if (a_ts == null)
                {
                    MessageBox.Show("You must select a time series or points on a time series to shift.");
                    return;
                }
            }

            int index = 0;
            List<TimeSeriesPoint> a_notused = null;
            if (!copyTimeSeriesPrompt(ref a_ts, ref a_notused, ref index, false, "<Shifted>"))
            {
                return;
            }


            //use time series if points weren't selected
            double timeShiftDefault = 0;
            GetValueDialog a_dialog = new GetValueDialog("Time Series Shift Options", "Enter a shift time", "Shift time (+/-):", "hours", timeShiftDefault);

            if (a_dialog.ShowDialog() == DialogResult.OK)
            {
                a_ts.shiftTimeSeries(a_dialog.doubleValue);
                updateAllPlots();
            }
            a_dialog.Dispose();
        }


        private void moveTimeSeriesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Moves the tree's selected series to a list chosen in the dialog. OK refreshes the
            // tree and plots.
            TreeNode a_tNode = treeView1.SelectedNode;
            TimeSeries a_ts = getTimeSeriesFromNode(a_tNode);
            if (a_ts != null)
            {
                SelectTimeSeriesList selectList = new SelectTimeSeriesList(a_ts);

                if (selectList.ShowDialog() == DialogResult.OK)
                {
                    updateTreeWindow();
                    updateAllPlots();
                }
                selectList.Dispose();
            }
            else
            {
                MessageBox.Show("You must select a time series to move.");
            }
        }


        [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.Demand, Name = "FullTrust")]
        private void cUAHSIHISToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the CUAHSI-HIS window modelessly. EnableModelessKeyboardInterop lets a WPF
            // window shown from this WinForms form receive keyboard input. When the window raises
            // its save event, the tree and plots are refreshed.
            CuashiWebSerivceControl cs = new CuashiWebSerivceControl();
            ElementHost.EnableModelessKeyboardInterop(cs);
            cs.DataSavedEvent += new EventHandler(cs_DataSavedEvent);
            cs.Show();
        }

        void cs_DataSavedEvent(object sender, EventArgs e)
        {
            // Rebuilding the tree first refreshes the active lists that updateAllPlots then draws.
            updateTreeWindow();
            updateAllPlots();
        }

        private void splitTimeSeriesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            TimeSeriesSplitterGSSHA splitter = new TimeSeriesSplitterGSSHA();

            // On OK the dialog is closed and only the tree is rebuilt.
            if (splitter.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                splitter.Close();
                updateTreeWindow();
            }
        }

        private void deleteToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // The tree's context-menu Delete, with the same logic as Edit > Delete: selected
            // points first, then the node tried as a time series, an XY series or a list.
            TreeNode tNode = null;
            if (getSelectedPoints())
            {
                deleteSelectedPoints();
            }
            else if ((tNode = treeView1.SelectedNode) != null)
            {
                TimeSeries ts = getTimeSeriesFromNode(tNode);

                //is the node a referenced time series node?
                if (ts != null)
                {
                    ts.tsList.tsList.Remove(ts);    //remove the actual reference timeseries...
                    updateTreeWindow();
                    updateAllPlots();
                    return;
                }

                XYSeries xySeries = getXYSeriesFromNode(tNode);
                if (xySeries != null)
                {
                    TimeSeriesProject.m_theXYList.Remove(xySeries);
                    updateTreeWindow();
                    ShowXYPlots(XYSeriesSGraph);
                    return;
                }

                TimeSeriesList a_list = getTimeSeriesListFromNode(tNode);
                if (a_list != null)
                {
                    TimeSeriesProject.m_theList.Remove(a_list);
                    updateTreeWindow();
                    updateAllPlots();
                }

            }
        }

        private void propertToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The tree's context-menu Properties, with the same behaviour as Edit > Properties.
            TreeNode tNode = treeView1.SelectedNode;
            TimeSeries ts = getTimeSeriesFromNode(tNode);

            //we have a time series entry
            if (ts != null)
            {
                TimeSeriesProperties propForm = new TimeSeriesProperties(ts);

                if (propForm.ShowDialog() == DialogResult.OK)
                {
                    updateTreeWindow();
                    updateAllPlots();
                }
                propForm.Dispose();
            }
            else
            {
                XYSeries xySeries = getXYSeriesFromNode(tNode);
                if (xySeries != null)
                {
                    XYSeriesProperties xyPropForm = new XYSeriesProperties(xySeries);

                    if (xyPropForm.ShowDialog() == DialogResult.OK)
                    {
                        updateTreeWindow();
                        ShowXYPlots(XYSeriesSGraph);
                    }
                    xyPropForm.Dispose();
                }
                else
                {
                    TimeSeriesList tsList = getTimeSeriesListFromNode(tNode);
                    if (tsList != null)
                    {
                        TimeSeriesListProperties tsListProp = new TimeSeriesListProperties(tsList);

                        if (tsListProp.ShowDialog() == DialogResult.OK)
                        {
                            updateTreeWindow();
                            updateAllPlots();
                        }
                        tsListProp.Dispose();
                    }
                    else
                    {
                        MessageBox.Show("You must select a tree item to view its properties.");
                    }
                }
            }

        }

        /// <summary>
        /// The open rotate window, if any. m_bRotating is true from Show until that window closes,
        /// and while it is set MouseDown and setSelectedPoints pass picked points to the window.
        /// </summary>
        RotateSeries m_rotate;
        bool m_bRotating = false;
        private void rotateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Each call creates a new window, and the removals before adding act on that new
            // instance.
            m_rotate = new RotateSeries();
            m_rotate.FormClosed -= m_rotate_FormClosed;
            m_rotate.PointLocationChanged -= m_rotate_PointLocationChanged;
            m_rotate.FormClosed += m_rotate_FormClosed;
            m_rotate.PointLocationChanged += m_rotate_PointLocationChanged;
            m_rotate.Show();
            m_bRotating = true;
        }

        void m_rotate_PointLocationChanged(object sender, EventArgs e)
        {
            // Any point the rotate window moves triggers a full redraw.
            updateAllPlots();
        }

        void m_rotate_FormClosed(object sender, FormClosedEventArgs e)
        {
            m_bRotating = false;
        }

        private void movingAverageToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Smooths the first active series with selected points, or else the series chosen in
            // the tree.
            TimeSeries a_ts = null;
            if (!getTsWithSelectedPoints(ref a_ts))
            {
                //if no points are selected, use the tree node
                TreeNode a_tNode = treeView1.SelectedNode;
                a_ts = getTimeSeriesFromNode(a_tNode);
                if (a_ts == null)
                {
                    MessageBox.Show("You must select a time series to smooth.");
                    return;
                }
            }

            int index = 0;
            List<TimeSeriesPoint> a_notused = null;
            if (!copyTimeSeriesPrompt(ref a_ts, ref a_notused, ref index, false, "<Smoothed>"))
            {
                return;
            }

            // The default factor is Count / 500 with a floor of 3: 2000 points give 4, and 1000
            // points give 3.
            int defaultSearch = (a_ts.Data.Count / 500) > 3 ? (a_ts.Data.Count / 500) : 3;
            GetValueDialog getValForm = new GetValueDialog("Smoothing Options", "Enter a smoothing search factor", 
                "Smoothing factor:", "", defaultSearch);

            if (getValForm.ShowDialog() == DialogResult.OK)
            {
                a_ts.smoothTimeSeries(getValForm.intValue, TimeSeries.SmoothingType.MovingAverage);
                updateAllPlots();
            }
            getValForm.Dispose();
        }

        private void exponentialCurveFittingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            TimeSeries a_ts = null;
            if (!getTsWithSelectedPoints(ref a_ts))
            {
                //if no points are selected, use the tree node
                TreeNode a_tNode = treeView1.SelectedNode;
                a_ts = getTimeSeriesFromNode(a_tNode);
                if (a_ts == null)
                {
                    MessageBox.Show("You must select a time series to smooth.");
                    return;
                }
            }

            int index = 0;
            List<TimeSeriesPoint> a_notused = null;
            if (!copyTimeSeriesPrompt(ref a_ts, ref a_notused, ref index, false, "<Smoothed>"))
            {
                return;
            }

            // Exponential fitting takes no search factor, so 0 is passed.
            a_ts.smoothTimeSeries(0, TimeSeries.SmoothingType.Exponential);
            updateAllPlots();
        }

        private void movingAvergaeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The context-menu entries forward with a null sender and null arguments, which the
            // target handlers do not read.
            movingAverageToolStripMenuItem_Click(null, null);
        }

        private void exponentialCurveFitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            exponentialCurveFittingToolStripMenuItem_Click(null, null);
        }

    }
}
