/*
 * Runs a tray-resident settings and status window for a sync application whose configuration lives
 * in a database. The connection string for that database is stored in the registry under
 * "LocalDb". On load the form makes sure the database is built, then fills each tab from it:
 * connection fields, transaction-log backup, proxy, property and provider credentials, Windows
 * service status and the application log grid. The integer returned by EnsureDatabaseIsBuilt gates
 * every query, so an unbuilt database leaves the defaults showing. Buttons write edited values
 * back through the record classes, push rooms, doors and bookings to the server, and start, stop
 * or restart three Windows services. CurrentPropertyId is the shared state that links the property
 * combo to every save and send action.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Diagnostics;
using System.ServiceProcess;
using System.Runtime.InteropServices;
using System.Text;
using AppBase;
using DalroBex;
using OperaInterface;
using VisiOnlineInterface;

namespace VeldariaSync
{
	/// <summary>
	/// Main settings and status form, shown from the notification area.
	/// </summary>
	public class frmVeldaRiaync : System.Windows.Forms.Form
	{
		/// <summary>
		/// Starts at a fixed 60 s in the Load handler. After that, DoUpdates turns it off and back
		/// on with the interval taken from txtAutoRefreshSeconds, so each tick restarts the
		/// countdown.
		/// </summary>
		private System.Windows.Forms.Timer pollTimer;
		/// <summary>
		/// Created inside the components container, so Dispose removes it from the notification
		/// area. Its context menu is attached in the constructor rather than by the designer.
		/// </summary>
		private System.Windows.Forms.NotifyIcon notifyIcon;
		private System.Windows.Forms.ContextMenu notifyIconMenu;

		/// <summary>
		/// Caption used on message boxes that confirm or report settings operations.
		/// </summary>
		public const string applicationName = "VeldariaSyncApp";
		/// <summary>
		/// Separator used to split incoming log text into lines and to join the parts of error
		/// reports.
		/// </summary>
		public const string crLf = "\r\n";
		/// <summary>
		/// Caps the in-memory LogItems list and is the fallback row count for log display and
		/// export. It is also the second argument to the clsGeneralBase status, start and stop
		/// calls; restart calls pass 5000 instead.
		/// </summary>
		public const int MaxLogItems = 1000;

		private System.Windows.Forms.TabPage tabInvites;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Button butRunQuickSupport;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.TabPage tabPageStatus;
		private System.Windows.Forms.Button butRefresh;
		private System.Windows.Forms.TextBox txtExportFile;
		private System.Windows.Forms.TextBox txtNumRows;
		private System.Windows.Forms.Label label22;
		private System.Windows.Forms.Label label21;
		private System.Windows.Forms.Button butExportData;
		private System.Windows.Forms.DataGridTableStyle thisStyle = new DataGridTableStyle();
		private System.Windows.Forms.TabPage tabVeldariaSettings;
		private System.Windows.Forms.GroupBox groupBoxGeneralAuthentication;
		private System.Windows.Forms.Label lblVeldariaPassword;
		private System.Windows.Forms.Label lblVeldariaSiteId;
		private System.Windows.Forms.Button butEditVeldariaCredentials;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.GroupBox groupBoxGeneralZenletraFolder;
		private System.Windows.Forms.ComboBox cmbPropertys;
		private System.Windows.Forms.Button butAddNewProperty;
		private System.Windows.Forms.Button butRemoveProperty;
		private System.Windows.Forms.Label lblZenletraFolder;
		private System.Windows.Forms.Button butPmsCancel;
		private System.Windows.Forms.Button butPmsSave;
		private System.Windows.Forms.TabPage tabInternetSettings;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.GroupBox Connection;
		private System.Windows.Forms.Button butCancelDB;
		private System.Windows.Forms.Button butConCheck;
		private System.Windows.Forms.Button butConUpdateNow;
		private System.Windows.Forms.TextBox txtConTimeout;
		private System.Windows.Forms.Label label30;
		private System.Windows.Forms.TextBox txtConPassword;
		private System.Windows.Forms.Label label31;
		private System.Windows.Forms.TextBox txtConUid;
		private System.Windows.Forms.Label label32;
		private System.Windows.Forms.TextBox txtConTrusted;
		private System.Windows.Forms.Label label33;
		private System.Windows.Forms.TextBox txtConDatabase;
		private System.Windows.Forms.Label label34;
		private System.Windows.Forms.Label label35;
		private System.Windows.Forms.TextBox txtConServer;

		/// <summary>
		/// Built-in default connection. The constructor, the Load handler and butCancelDB_Click
		/// replace it with the registry "LocalDb" value whenever that value is non-null and
		/// non-empty. Every record class below is built from this field, so changing it redirects
		/// all reads and writes.
		/// </summary>
		public string thisDBConnectionString = @"user id=VeldariaUser;password=CHANGE_ME;server=.\VeldariaSyncInst;Trusted_Connection=yes;database=VeldariaSync; connection timeout=30";
		/// <summary>
		/// Passed together with thisDBConnectionString to every record-handler constructor, so all
		/// data access uses the same database type.
		/// </summary>
		private clsRecordHandler.databaseType thisDbType = clsRecordHandler.databaseType.sqlServer;
		private System.Windows.Forms.CheckBox chkUseProxyCreds;
		private System.Windows.Forms.Button butGeneralCancel;
		private System.Windows.Forms.CheckBox chkUseProxy;
		private System.Windows.Forms.Button butInternetSave;
		private System.Windows.Forms.TextBox txtProxyPort;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.TextBox txtProxyDomain;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Button butTestProxy;
		private System.Windows.Forms.TextBox txtProxyPassword;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.TextBox txtProxyUsername;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.TextBox txtProxyAddress;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.TabControl tabs;
		/// <summary>
		/// Rolling list filled by AddToLog, one entry per line of logged text. Once the count
		/// exceeds MaxLogItems, the oldest entries are removed from the front.
		/// </summary>
		public ArrayList LogItems = new ArrayList();
		/// <summary>
		/// Identifier of the property currently shown. GetPropertySettingsToUI sets it when a row
		/// is selected. The save, send and remove actions all act on it, and 0 makes the send
		/// actions skip the database lookup for a property.
		/// </summary>
		public int CurrentPropertyId = 0;
		/// <summary>
		/// Table bound to dgvAppLog. RefreshAppLog replaces it with a new instance on every refresh
		/// instead of clearing it.
		/// </summary>
		private System.Data.DataTable dtAppLog = new System.Data.DataTable("Mapping");
		private DataGridView dgvAppLog;
		private System.Windows.Forms.GroupBox groupBox4;
		private System.Windows.Forms.GroupBox gpVisiOnline;
		private System.Windows.Forms.Button butRestartJITSync;
		private System.Windows.Forms.Button butStopJITSync;
		private System.Windows.Forms.Button butStartJITSync;
		private System.Windows.Forms.Button butRestartGeneralSync;
		private System.Windows.Forms.Button butStopGeneralSync;
		private System.Windows.Forms.Button butStartGeneralSync;
		private System.Windows.Forms.Button butRestartBookingSync;
		private System.Windows.Forms.Button butStopBookingSync;
		private System.Windows.Forms.Label label41;
		private System.Windows.Forms.Label label36;
		private System.Windows.Forms.Button butStartBookingSync;
		private System.Windows.Forms.Label label40;
		private System.ServiceProcess.ServiceController serviceController;
		private System.Windows.Forms.Button butRefreshServices;
		private System.Windows.Forms.GroupBox groupBox5;
		private System.Windows.Forms.Button butTruncateLogFile;
		private System.Windows.Forms.Button butBackupNow;
		private System.Windows.Forms.CheckBox chkDeleteBackupFileOnceCreated;
		private System.Windows.Forms.TextBox txtMaxSizeOfTransactionLog;
		private System.Windows.Forms.Label label39;
		private System.Windows.Forms.TextBox txtTransactionLogBackupFolder;
		private System.Windows.Forms.Label label45;
		private System.Windows.Forms.CheckBox chkAutomaticallyManageTransactionLogFile;
		private System.Windows.Forms.Label lblJITSyncStatus;
		private System.Windows.Forms.Label lblGeneralSyncStatus;
		private System.Windows.Forms.Label lblBookingSyncStatus;
		private System.Windows.Forms.Label lblTransactionLogSize;
		private System.Windows.Forms.Label label42;
		private System.Windows.Forms.Button butUpdateLogFileSize;
		private System.Windows.Forms.Button butTransactionLogCancel;
		private System.Windows.Forms.Button butTransactionLogSave;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.TextBox txtPmsBookingSyncLookAhead;
		private System.Windows.Forms.Label label27;
		private System.Windows.Forms.TextBox txtPmsBookingSyncLookBehind;
		private System.Windows.Forms.Label label26;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.CheckBox chkPmsUseGuestConcept8;
		private System.Windows.Forms.CheckBox chkPmsUseGuestConcept7;
		private System.Windows.Forms.CheckBox chkPmsUseGuestConcept2;
		private System.Windows.Forms.CheckBox chkPmsUseGuestConcept1;
		private System.Windows.Forms.Label label25;
		private System.Windows.Forms.TextBox txtPmsOgPassword;
		private System.Windows.Forms.Label label23;
		private System.Windows.Forms.TextBox txtPmsOgUsername;
		private System.Windows.Forms.Label lblOGUsername;
		private System.Windows.Forms.Button butSyncBookings;
		private System.Windows.Forms.Button butSendRooms;
		private System.Windows.Forms.Button butSendRoomTypes;
		private System.Windows.Forms.TextBox txtPmsServerDomain;
		private System.Windows.Forms.Label label20;
		private System.Windows.Forms.ComboBox cmbPmsProviderType;
		private System.Windows.Forms.TextBox txtPmsDomain;
		private System.Windows.Forms.Label label19;
		private System.Windows.Forms.TextBox txtPmsHotelCode;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.TextBox txtPmsChainCode;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.TextBox txtPmsPassword;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.Button butVerifyPmsCredentials;
		private System.Windows.Forms.TextBox txtPmsUserName;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.Label lblPmsUrl;
		private System.Windows.Forms.TextBox txtPmsUrl;
		private System.Windows.Forms.Button butSendDoors;
		private System.Windows.Forms.TextBox textBox7;
		private System.Windows.Forms.TextBox txtKeyAccountName;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox textBox6;
		private System.Windows.Forms.TextBox txtKeyPassword;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.TextBox textBox5;
		private System.Windows.Forms.Button butVerifyVisiOnlineCredentials;
		private System.Windows.Forms.TextBox txtKeyUsername;
		private System.Windows.Forms.TextBox textBox4;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.TextBox textBox3;
		private System.Windows.Forms.TextBox txtKeyUrl;
		private System.Windows.Forms.TextBox textBox1;
		private System.Windows.Forms.TextBox textBox2;
		private System.Windows.Forms.CheckBox chkPmsUseGuestConcept0;
		private System.Windows.Forms.Label label37;
		private System.Windows.Forms.ComboBox cmbKeyProviderType;
		private System.Windows.Forms.CheckBox chkPmsUseGuestConcept3;
		private System.Windows.Forms.CheckBox chkPmsUseGuestConcept4;
		private System.Windows.Forms.TextBox txtMinDurationBetweenAvailabilitySync;
		private System.Windows.Forms.CheckBox chkPmsSyncAvailability;
		private System.Windows.Forms.Label label24;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.TextBox txtMinDurationBetweenBookingsSync;
		private System.Windows.Forms.Label label29;
		private System.Windows.Forms.TextBox txtMinDurationBetweenSettingsSync;
		private System.Windows.Forms.TextBox txtPmsAvailabilitySyncLookBehind;
		private System.Windows.Forms.Label label28;
		private System.Windows.Forms.TextBox textBox9;
		private System.Windows.Forms.Label label38;
		private System.Windows.Forms.CheckBox chkPmsSyncBookings;
		private System.Windows.Forms.CheckBox chkPmsSyncSettings;
		private System.Windows.Forms.TextBox txtAutoRefreshSeconds;
		private System.Windows.Forms.CheckBox chkAutoRefreshEvery;
		private System.Windows.Forms.Label label43;
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// InitializeComponent must run first, because notifyIcon and the other controls only exist
		/// after it. The constructor then builds the tray menu, picks up the registry connection
		/// string and derives grid column styles from the app-log schema.
		/// </summary>
		public frmVeldaRiaync()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// Create notifyIcon
			notifyIconMenu = new ContextMenu();
			// Each item is inserted at an explicit index from 0 to 6, which fixes its position in
			// the tray menu. Each item is wired to a handler defined further down.
			notifyIconMenu.MenuItems.Add(0, new MenuItem("&Show VeldariaSyncApp", new System.EventHandler(contextShow_Click)));
			notifyIconMenu.MenuItems.Add(1, new MenuItem("&Minimise VeldariaSyncApp", new System.EventHandler(contextMinimise_Click)));
			notifyIconMenu.MenuItems.Add(2, new MenuItem("&Log In at https://secure.portal.example", new System.EventHandler(contextLogIn_Click)));
			notifyIconMenu.MenuItems.Add(3, new MenuItem("&Go to https://www.vendor.example", new System.EventHandler(contextQuariRixWeb_Click)));
			notifyIconMenu.MenuItems.Add(4, new MenuItem("Go to our &Facebook Page", new System.EventHandler(contextQuariRixFacebook_Click)));
			notifyIconMenu.MenuItems.Add(5, new MenuItem("Run &QuickSupport", new System.EventHandler(StartRemoteSupport)));
			notifyIconMenu.MenuItems.Add(6, new MenuItem("&Exit VeldariaSyncApp", new System.EventHandler(contextExit_Click)));
			notifyIcon.ContextMenu = notifyIconMenu;
			// Replaces the designer tooltip with the name plus the file version. NotifyIcon.Text
			// has a length limit (63 characters on .NET Framework), so this combined string has to
			// stay short.
			notifyIcon.Text = "VeldariaSyncApp v" + AppVersion();

			// Get Database Details
			clsAppBase thisAppBase = new clsAppBase();
			// A missing or empty "LocalDb" value keeps the built-in default connection string. The
			// same check appears in the Load handler and in butCancelDB_Click.
			string thisAppDb = thisAppBase.readRegKey("LocalDb");
			if(thisAppDb != null && thisAppDb != "") thisDBConnectionString = thisAppDb;

			// Built only to read the column schema of newDataToAdd. No records are fetched at this
			// point.
			clsAppLog thisAppLog = new clsAppLog(thisDbType,thisDBConnectionString);
			int dsColumnCount = thisAppLog.newDataToAdd.Columns.Count;			
			thisStyle = new DataGridTableStyle();
            thisStyle.MappingName = dtAppLog.TableName;
			// Adds one text column style per schema column, sized by the column's .NET type. For
			// example, an Int32 or Double column gets width 100, and a String or any other type
			// gets 500.
			for(int i=0;i<dsColumnCount;i++)
			{
				System.Data.DataColumn thisColumn = thisAppLog.newDataToAdd.Columns[i];
				string thisType = thisColumn.DataType.FullName;
				string thisColumnName = thisColumn.ColumnName;
								
				DataGridTextBoxColumn newColumn = new DataGridTextBoxColumn();
				newColumn.HeaderText = thisColumnName;
				// Matches on the type's full name string, so only the exact names listed hit the
				// narrower width.
				switch(thisType)
				{
					case "System.Int16":
					case "System.Int32":
					case "System.Int64":
						newColumn.Width = 100;
						break;

					case "System.Decimal":
					case "System.Double":
						newColumn.Width = 100;
						break;

					case "System.String":
					default:
						newColumn.Width = 500;
						break;
				}
				thisStyle.GridColumnStyles.Add(newColumn);
			}
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Disposing the container also disposes pollTimer and notifyIcon, because both were
			// created with this.components. That stops the timer and removes the tray icon.
			if( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmVeldaRiaync));
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			this.pollTimer = new System.Windows.Forms.Timer(this.components);
			this.notifyIcon = new System.Windows.Forms.NotifyIcon(this.components);
			this.tabInvites = new System.Windows.Forms.TabPage();
			this.label1 = new System.Windows.Forms.Label();
			this.butRunQuickSupport = new System.Windows.Forms.Button();
			this.label3 = new System.Windows.Forms.Label();
			this.tabPageStatus = new System.Windows.Forms.TabPage();
			this.label43 = new System.Windows.Forms.Label();
			this.txtAutoRefreshSeconds = new System.Windows.Forms.TextBox();
			this.chkAutoRefreshEvery = new System.Windows.Forms.CheckBox();
			this.butRefresh = new System.Windows.Forms.Button();
			this.txtExportFile = new System.Windows.Forms.TextBox();
			this.txtNumRows = new System.Windows.Forms.TextBox();
			this.label22 = new System.Windows.Forms.Label();
			this.label21 = new System.Windows.Forms.Label();
			this.butExportData = new System.Windows.Forms.Button();
			this.dgvAppLog = new System.Windows.Forms.DataGridView();
			this.tabVeldariaSettings = new System.Windows.Forms.TabPage();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.txtPmsAvailabilitySyncLookBehind = new System.Windows.Forms.TextBox();
			this.label28 = new System.Windows.Forms.Label();
			this.textBox9 = new System.Windows.Forms.TextBox();
			this.label38 = new System.Windows.Forms.Label();
			this.txtPmsBookingSyncLookBehind = new System.Windows.Forms.TextBox();
			this.chkPmsSyncBookings = new System.Windows.Forms.CheckBox();
			this.chkPmsSyncSettings = new System.Windows.Forms.CheckBox();
			this.txtMinDurationBetweenAvailabilitySync = new System.Windows.Forms.TextBox();
			this.chkPmsSyncAvailability = new System.Windows.Forms.CheckBox();
			this.label24 = new System.Windows.Forms.Label();
			this.label17 = new System.Windows.Forms.Label();
			this.txtMinDurationBetweenBookingsSync = new System.Windows.Forms.TextBox();
			this.label29 = new System.Windows.Forms.Label();
			this.txtMinDurationBetweenSettingsSync = new System.Windows.Forms.TextBox();
			this.txtPmsBookingSyncLookAhead = new System.Windows.Forms.TextBox();
			this.label27 = new System.Windows.Forms.Label();
			this.label26 = new System.Windows.Forms.Label();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.chkPmsUseGuestConcept3 = new System.Windows.Forms.CheckBox();
			this.chkPmsUseGuestConcept4 = new System.Windows.Forms.CheckBox();
			this.chkPmsUseGuestConcept0 = new System.Windows.Forms.CheckBox();
			this.chkPmsUseGuestConcept8 = new System.Windows.Forms.CheckBox();
			this.chkPmsUseGuestConcept7 = new System.Windows.Forms.CheckBox();
			this.chkPmsUseGuestConcept2 = new System.Windows.Forms.CheckBox();
			this.chkPmsUseGuestConcept1 = new System.Windows.Forms.CheckBox();
			this.label25 = new System.Windows.Forms.Label();
			this.txtPmsOgPassword = new System.Windows.Forms.TextBox();
			this.label23 = new System.Windows.Forms.Label();
			this.txtPmsOgUsername = new System.Windows.Forms.TextBox();
			this.lblOGUsername = new System.Windows.Forms.Label();
			this.butSyncBookings = new System.Windows.Forms.Button();
			this.butSendRooms = new System.Windows.Forms.Button();
			this.butSendRoomTypes = new System.Windows.Forms.Button();
			this.txtPmsServerDomain = new System.Windows.Forms.TextBox();
			this.label20 = new System.Windows.Forms.Label();
			this.cmbPmsProviderType = new System.Windows.Forms.ComboBox();
			this.txtPmsDomain = new System.Windows.Forms.TextBox();
			this.label19 = new System.Windows.Forms.Label();
			this.txtPmsHotelCode = new System.Windows.Forms.TextBox();
			this.label18 = new System.Windows.Forms.Label();
			this.txtPmsChainCode = new System.Windows.Forms.TextBox();
			this.label12 = new System.Windows.Forms.Label();
			this.txtPmsPassword = new System.Windows.Forms.TextBox();
			this.label15 = new System.Windows.Forms.Label();
			this.butVerifyPmsCredentials = new System.Windows.Forms.Button();
			this.txtPmsUserName = new System.Windows.Forms.TextBox();
			this.label16 = new System.Windows.Forms.Label();
			this.lblPmsUrl = new System.Windows.Forms.Label();
			this.txtPmsUrl = new System.Windows.Forms.TextBox();
			this.gpVisiOnline = new System.Windows.Forms.GroupBox();
			this.label37 = new System.Windows.Forms.Label();
			this.cmbKeyProviderType = new System.Windows.Forms.ComboBox();
			this.butSendDoors = new System.Windows.Forms.Button();
			this.textBox7 = new System.Windows.Forms.TextBox();
			this.txtKeyAccountName = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.textBox6 = new System.Windows.Forms.TextBox();
			this.txtKeyPassword = new System.Windows.Forms.TextBox();
			this.label14 = new System.Windows.Forms.Label();
			this.textBox5 = new System.Windows.Forms.TextBox();
			this.butVerifyVisiOnlineCredentials = new System.Windows.Forms.Button();
			this.txtKeyUsername = new System.Windows.Forms.TextBox();
			this.textBox4 = new System.Windows.Forms.TextBox();
			this.label7 = new System.Windows.Forms.Label();
			this.label10 = new System.Windows.Forms.Label();
			this.textBox3 = new System.Windows.Forms.TextBox();
			this.txtKeyUrl = new System.Windows.Forms.TextBox();
			this.textBox1 = new System.Windows.Forms.TextBox();
			this.textBox2 = new System.Windows.Forms.TextBox();
			this.groupBoxGeneralZenletraFolder = new System.Windows.Forms.GroupBox();
			this.cmbPropertys = new System.Windows.Forms.ComboBox();
			this.butAddNewProperty = new System.Windows.Forms.Button();
			this.butRemoveProperty = new System.Windows.Forms.Button();
			this.lblZenletraFolder = new System.Windows.Forms.Label();
			this.butPmsCancel = new System.Windows.Forms.Button();
			this.butPmsSave = new System.Windows.Forms.Button();
			this.groupBoxGeneralAuthentication = new System.Windows.Forms.GroupBox();
			this.lblVeldariaPassword = new System.Windows.Forms.Label();
			this.lblVeldariaSiteId = new System.Windows.Forms.Label();
			this.butEditVeldariaCredentials = new System.Windows.Forms.Button();
			this.label8 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.tabInternetSettings = new System.Windows.Forms.TabPage();
			this.groupBox5 = new System.Windows.Forms.GroupBox();
			this.butTransactionLogCancel = new System.Windows.Forms.Button();
			this.butTransactionLogSave = new System.Windows.Forms.Button();
			this.butUpdateLogFileSize = new System.Windows.Forms.Button();
			this.lblTransactionLogSize = new System.Windows.Forms.Label();
			this.label42 = new System.Windows.Forms.Label();
			this.chkDeleteBackupFileOnceCreated = new System.Windows.Forms.CheckBox();
			this.butTruncateLogFile = new System.Windows.Forms.Button();
			this.chkAutomaticallyManageTransactionLogFile = new System.Windows.Forms.CheckBox();
			this.butBackupNow = new System.Windows.Forms.Button();
			this.txtMaxSizeOfTransactionLog = new System.Windows.Forms.TextBox();
			this.label39 = new System.Windows.Forms.Label();
			this.txtTransactionLogBackupFolder = new System.Windows.Forms.TextBox();
			this.label45 = new System.Windows.Forms.Label();
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.butRefreshServices = new System.Windows.Forms.Button();
			this.lblJITSyncStatus = new System.Windows.Forms.Label();
			this.lblGeneralSyncStatus = new System.Windows.Forms.Label();
			this.lblBookingSyncStatus = new System.Windows.Forms.Label();
			this.butRestartJITSync = new System.Windows.Forms.Button();
			this.butStopJITSync = new System.Windows.Forms.Button();
			this.butStartJITSync = new System.Windows.Forms.Button();
			this.butRestartGeneralSync = new System.Windows.Forms.Button();
			this.butStopGeneralSync = new System.Windows.Forms.Button();
			this.butStartGeneralSync = new System.Windows.Forms.Button();
			this.butRestartBookingSync = new System.Windows.Forms.Button();
			this.butStopBookingSync = new System.Windows.Forms.Button();
			this.label41 = new System.Windows.Forms.Label();
			this.label36 = new System.Windows.Forms.Label();
			this.butStartBookingSync = new System.Windows.Forms.Button();
			this.label40 = new System.Windows.Forms.Label();
			this.Connection = new System.Windows.Forms.GroupBox();
			this.butCancelDB = new System.Windows.Forms.Button();
			this.butConCheck = new System.Windows.Forms.Button();
			this.butConUpdateNow = new System.Windows.Forms.Button();
			this.txtConTimeout = new System.Windows.Forms.TextBox();
			this.label30 = new System.Windows.Forms.Label();
			this.txtConPassword = new System.Windows.Forms.TextBox();
			this.label31 = new System.Windows.Forms.Label();
			this.txtConUid = new System.Windows.Forms.TextBox();
			this.label32 = new System.Windows.Forms.Label();
			this.txtConTrusted = new System.Windows.Forms.TextBox();
			this.label33 = new System.Windows.Forms.Label();
			this.txtConDatabase = new System.Windows.Forms.TextBox();
			this.label34 = new System.Windows.Forms.Label();
			this.label35 = new System.Windows.Forms.Label();
			this.txtConServer = new System.Windows.Forms.TextBox();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.chkUseProxyCreds = new System.Windows.Forms.CheckBox();
			this.butGeneralCancel = new System.Windows.Forms.Button();
			this.chkUseProxy = new System.Windows.Forms.CheckBox();
			this.butInternetSave = new System.Windows.Forms.Button();
			this.txtProxyPort = new System.Windows.Forms.TextBox();
			this.label5 = new System.Windows.Forms.Label();
			this.txtProxyDomain = new System.Windows.Forms.TextBox();
			this.label6 = new System.Windows.Forms.Label();
			this.butTestProxy = new System.Windows.Forms.Button();
			this.txtProxyPassword = new System.Windows.Forms.TextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.txtProxyUsername = new System.Windows.Forms.TextBox();
			this.label11 = new System.Windows.Forms.Label();
			this.txtProxyAddress = new System.Windows.Forms.TextBox();
			this.label13 = new System.Windows.Forms.Label();
			this.tabs = new System.Windows.Forms.TabControl();
			this.serviceController = new System.ServiceProcess.ServiceController();
			this.tabInvites.SuspendLayout();
			this.tabPageStatus.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgvAppLog)).BeginInit();
			this.tabVeldariaSettings.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.gpVisiOnline.SuspendLayout();
			this.groupBoxGeneralZenletraFolder.SuspendLayout();
			this.groupBoxGeneralAuthentication.SuspendLayout();
			this.tabInternetSettings.SuspendLayout();
			this.groupBox5.SuspendLayout();
			this.groupBox4.SuspendLayout();
			this.Connection.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.tabs.SuspendLayout();
			this.SuspendLayout();
			// 
			// pollTimer
			// 
			this.pollTimer.Tick += new System.EventHandler(this.pollTimer_Tick);
			// 
			// notifyIcon
			// 
			this.notifyIcon.BalloonTipIcon = System.Windows.Forms.ToolTipIcon.Info;
			this.notifyIcon.BalloonTipText = "Veldaria Sync";
			this.notifyIcon.BalloonTipTitle = "Veldaria Sync";
			this.notifyIcon.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIcon.Icon")));
			this.notifyIcon.Text = "Veldaria Sync";
			this.notifyIcon.Visible = true;
			this.notifyIcon.MouseClick += new System.Windows.Forms.MouseEventHandler(this.notifyIcon_MouseClick);
			this.notifyIcon.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.notifyIcon_MouseDoubleClick);
			// 
			// tabInvites
			// 
			this.tabInvites.Controls.Add(this.label1);
			this.tabInvites.Controls.Add(this.butRunQuickSupport);
			this.tabInvites.Controls.Add(this.label3);
			this.tabInvites.Location = new System.Drawing.Point(4, 22);
			this.tabInvites.Name = "tabInvites";
			this.tabInvites.Size = new System.Drawing.Size(466, 736);
			this.tabInvites.TabIndex = 6;
			this.tabInvites.Text = "Support";
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(24, 51);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(418, 49);
			this.label1.TabIndex = 7;
			this.label1.Text = "Please note that free support is only available between 9am and 5pm Monday to Friday on normal business working days in Wellington, New Zealand. Additional charges may apply outside of these times.";
			// 
			// butRunQuickSupport
			// 
			this.butRunQuickSupport.Location = new System.Drawing.Point(159, 114);
			this.butRunQuickSupport.Name = "butRunQuickSupport";
			this.butRunQuickSupport.Size = new System.Drawing.Size(120, 40);
			this.butRunQuickSupport.TabIndex = 6;
			this.butRunQuickSupport.Text = "Run QuickSupport";
			this.butRunQuickSupport.Click += new System.EventHandler(this.butRunQuickSupport_Click);
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(24, 15);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(418, 36);
			this.label3.TabIndex = 3;
			this.label3.Text = "For support, please contact us by phone on 0800 000 000 or +64 4 000 0000 from outside of New Zealand. ";
			// 
			// tabPageStatus
			// 
			this.tabPageStatus.Controls.Add(this.label43);
			this.tabPageStatus.Controls.Add(this.txtAutoRefreshSeconds);
			this.tabPageStatus.Controls.Add(this.chkAutoRefreshEvery);
			this.tabPageStatus.Controls.Add(this.butRefresh);
			this.tabPageStatus.Controls.Add(this.txtExportFile);
			this.tabPageStatus.Controls.Add(this.txtNumRows);
			this.tabPageStatus.Controls.Add(this.label22);
			this.tabPageStatus.Controls.Add(this.label21);
			this.tabPageStatus.Controls.Add(this.butExportData);
			this.tabPageStatus.Controls.Add(this.dgvAppLog);
			this.tabPageStatus.Location = new System.Drawing.Point(4, 22);
			this.tabPageStatus.Name = "tabPageStatus";
			this.tabPageStatus.Size = new System.Drawing.Size(466, 736);
			this.tabPageStatus.TabIndex = 3;
			this.tabPageStatus.Text = "Status and Log";
			// 
			// label43
			// 
			this.label43.Location = new System.Drawing.Point(154, 680);
			this.label43.Name = "label43";
			this.label43.Size = new System.Drawing.Size(53, 18);
			this.label43.TabIndex = 175;
			this.label43.Text = "seconds";
			// 
			// txtAutoRefreshSeconds
			// 
			this.txtAutoRefreshSeconds.Location = new System.Drawing.Point(117, 678);
			this.txtAutoRefreshSeconds.Name = "txtAutoRefreshSeconds";
			this.txtAutoRefreshSeconds.Size = new System.Drawing.Size(36, 20);
			this.txtAutoRefreshSeconds.TabIndex = 174;
			this.txtAutoRefreshSeconds.Text = "60";
			// 
			// chkAutoRefreshEvery
			// 
			this.chkAutoRefreshEvery.AutoSize = true;
			this.chkAutoRefreshEvery.Location = new System.Drawing.Point(4, 681);
			this.chkAutoRefreshEvery.Name = "chkAutoRefreshEvery";
			this.chkAutoRefreshEvery.Size = new System.Drawing.Size(112, 17);
			this.chkAutoRefreshEvery.TabIndex = 173;
			this.chkAutoRefreshEvery.Text = "Auto refresh every";
			this.chkAutoRefreshEvery.UseVisualStyleBackColor = true;
			// 
			// butRefresh
			// 
			this.butRefresh.Location = new System.Drawing.Point(408, 677);
			this.butRefresh.Name = "butRefresh";
			this.butRefresh.Size = new System.Drawing.Size(55, 20);
			this.butRefresh.TabIndex = 86;
			this.butRefresh.Text = "&Refresh";
			this.butRefresh.Click += new System.EventHandler(this.butRefresh_Click);
			// 
			// txtExportFile
			// 
			this.txtExportFile.Location = new System.Drawing.Point(65, 703);
			this.txtExportFile.Name = "txtExportFile";
			this.txtExportFile.Size = new System.Drawing.Size(341, 20);
			this.txtExportFile.TabIndex = 82;
			this.txtExportFile.Text = "C:\\Export.csv";
			// 
			// txtNumRows
			// 
			this.txtNumRows.Location = new System.Drawing.Point(364, 678);
			this.txtNumRows.Name = "txtNumRows";
			this.txtNumRows.Size = new System.Drawing.Size(38, 20);
			this.txtNumRows.TabIndex = 84;
			this.txtNumRows.Text = "1000";
			// 
			// label22
			// 
			this.label22.Location = new System.Drawing.Point(221, 680);
			this.label22.Name = "label22";
			this.label22.Size = new System.Drawing.Size(137, 18);
			this.label22.TabIndex = 85;
			this.label22.Text = "Rows to display / export:";
			// 
			// label21
			// 
			this.label21.Location = new System.Drawing.Point(4, 705);
			this.label21.Name = "label21";
			this.label21.Size = new System.Drawing.Size(68, 20);
			this.label21.TabIndex = 83;
			this.label21.Text = "Export File:";
			// 
			// butExportData
			// 
			this.butExportData.Location = new System.Drawing.Point(408, 703);
			this.butExportData.Name = "butExportData";
			this.butExportData.Size = new System.Drawing.Size(55, 20);
			this.butExportData.TabIndex = 81;
			this.butExportData.Text = "&Export";
			this.butExportData.Click += new System.EventHandler(this.butExportData_Click);
			// 
			// dgvAppLog
			// 
			this.dgvAppLog.AllowUserToAddRows = false;
			this.dgvAppLog.AllowUserToDeleteRows = false;
			this.dgvAppLog.AllowUserToOrderColumns = true;
			this.dgvAppLog.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dgvAppLog.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
			this.dgvAppLog.ColumnHeadersHeight = 22;
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dgvAppLog.DefaultCellStyle = dataGridViewCellStyle2;
			this.dgvAppLog.Location = new System.Drawing.Point(1, 0);
			this.dgvAppLog.Margin = new System.Windows.Forms.Padding(0);
			this.dgvAppLog.Name = "dgvAppLog";
			this.dgvAppLog.ReadOnly = true;
			this.dgvAppLog.RowHeadersVisible = false;
			this.dgvAppLog.RowTemplate.Height = 15;
			this.dgvAppLog.RowTemplate.ReadOnly = true;
			this.dgvAppLog.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.dgvAppLog.Size = new System.Drawing.Size(465, 674);
			this.dgvAppLog.TabIndex = 87;
			// 
			// tabVeldariaSettings
			// 
			this.tabVeldariaSettings.AutoScroll = true;
			this.tabVeldariaSettings.Controls.Add(this.groupBox3);
			this.tabVeldariaSettings.Controls.Add(this.gpVisiOnline);
			this.tabVeldariaSettings.Controls.Add(this.groupBoxGeneralZenletraFolder);
			this.tabVeldariaSettings.Controls.Add(this.butPmsCancel);
			this.tabVeldariaSettings.Controls.Add(this.butPmsSave);
			this.tabVeldariaSettings.Controls.Add(this.groupBoxGeneralAuthentication);
			this.tabVeldariaSettings.Location = new System.Drawing.Point(4, 22);
			this.tabVeldariaSettings.Name = "tabVeldariaSettings";
			this.tabVeldariaSettings.Size = new System.Drawing.Size(466, 736);
			this.tabVeldariaSettings.TabIndex = 8;
			this.tabVeldariaSettings.Text = "Veldaria Settings";
			this.tabVeldariaSettings.UseVisualStyleBackColor = true;
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.txtPmsAvailabilitySyncLookBehind);
			this.groupBox3.Controls.Add(this.label28);
			this.groupBox3.Controls.Add(this.textBox9);
			this.groupBox3.Controls.Add(this.label38);
			this.groupBox3.Controls.Add(this.txtPmsBookingSyncLookBehind);
			this.groupBox3.Controls.Add(this.chkPmsSyncBookings);
			this.groupBox3.Controls.Add(this.chkPmsSyncSettings);
			this.groupBox3.Controls.Add(this.txtMinDurationBetweenAvailabilitySync);
			this.groupBox3.Controls.Add(this.chkPmsSyncAvailability);
			this.groupBox3.Controls.Add(this.label24);
			this.groupBox3.Controls.Add(this.label17);
			this.groupBox3.Controls.Add(this.txtMinDurationBetweenBookingsSync);
			this.groupBox3.Controls.Add(this.label29);
			this.groupBox3.Controls.Add(this.txtMinDurationBetweenSettingsSync);
			this.groupBox3.Controls.Add(this.txtPmsBookingSyncLookAhead);
			this.groupBox3.Controls.Add(this.label27);
			this.groupBox3.Controls.Add(this.label26);
			this.groupBox3.Controls.Add(this.groupBox2);
			this.groupBox3.Controls.Add(this.label25);
			this.groupBox3.Controls.Add(this.txtPmsOgPassword);
			this.groupBox3.Controls.Add(this.label23);
			this.groupBox3.Controls.Add(this.txtPmsOgUsername);
			this.groupBox3.Controls.Add(this.lblOGUsername);
			this.groupBox3.Controls.Add(this.butSyncBookings);
			this.groupBox3.Controls.Add(this.butSendRooms);
			this.groupBox3.Controls.Add(this.butSendRoomTypes);
			this.groupBox3.Controls.Add(this.txtPmsServerDomain);
			this.groupBox3.Controls.Add(this.label20);
			this.groupBox3.Controls.Add(this.cmbPmsProviderType);
			this.groupBox3.Controls.Add(this.txtPmsDomain);
			this.groupBox3.Controls.Add(this.label19);
			this.groupBox3.Controls.Add(this.txtPmsHotelCode);
			this.groupBox3.Controls.Add(this.label18);
			this.groupBox3.Controls.Add(this.txtPmsChainCode);
			this.groupBox3.Controls.Add(this.label12);
			this.groupBox3.Controls.Add(this.txtPmsPassword);
			this.groupBox3.Controls.Add(this.label15);
			this.groupBox3.Controls.Add(this.butVerifyPmsCredentials);
			this.groupBox3.Controls.Add(this.txtPmsUserName);
			this.groupBox3.Controls.Add(this.label16);
			this.groupBox3.Controls.Add(this.lblPmsUrl);
			this.groupBox3.Controls.Add(this.txtPmsUrl);
			this.groupBox3.Location = new System.Drawing.Point(5, 252);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(450, 419);
			this.groupBox3.TabIndex = 96;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "Property Management System Provider Authentication";
			// 
			// txtPmsAvailabilitySyncLookBehind
			// 
			this.txtPmsAvailabilitySyncLookBehind.Location = new System.Drawing.Point(119, 275);
			this.txtPmsAvailabilitySyncLookBehind.Name = "txtPmsAvailabilitySyncLookBehind";
			this.txtPmsAvailabilitySyncLookBehind.Size = new System.Drawing.Size(39, 20);
			this.txtPmsAvailabilitySyncLookBehind.TabIndex = 174;
			// 
			// label28
			// 
			this.label28.Location = new System.Drawing.Point(163, 275);
			this.label28.Name = "label28";
			this.label28.Size = new System.Drawing.Size(103, 20);
			this.label28.TabIndex = 177;
			this.label28.Text = "Look Ahead Days:";
			// 
			// textBox9
			// 
			this.textBox9.Location = new System.Drawing.Point(272, 275);
			this.textBox9.Name = "textBox9";
			this.textBox9.Size = new System.Drawing.Size(39, 20);
			this.textBox9.TabIndex = 176;
			// 
			// label38
			// 
			this.label38.Location = new System.Drawing.Point(8, 275);
			this.label38.Name = "label38";
			this.label38.Size = new System.Drawing.Size(105, 20);
			this.label38.TabIndex = 175;
			this.label38.Text = "Look Behind Days:";
			// 
			// txtPmsBookingSyncLookBehind
			// 
			this.txtPmsBookingSyncLookBehind.Location = new System.Drawing.Point(119, 318);
			this.txtPmsBookingSyncLookBehind.Name = "txtPmsBookingSyncLookBehind";
			this.txtPmsBookingSyncLookBehind.Size = new System.Drawing.Size(39, 20);
			this.txtPmsBookingSyncLookBehind.TabIndex = 160;
			// 
			// chkPmsSyncBookings
			// 
			this.chkPmsSyncBookings.AutoSize = true;
			this.chkPmsSyncBookings.Location = new System.Drawing.Point(11, 297);
			this.chkPmsSyncBookings.Name = "chkPmsSyncBookings";
			this.chkPmsSyncBookings.Size = new System.Drawing.Size(97, 17);
			this.chkPmsSyncBookings.TabIndex = 173;
			this.chkPmsSyncBookings.Text = "Sync Bookings";
			this.chkPmsSyncBookings.UseVisualStyleBackColor = true;
			// 
			// chkPmsSyncSettings
			// 
			this.chkPmsSyncSettings.AutoSize = true;
			this.chkPmsSyncSettings.Location = new System.Drawing.Point(11, 237);
			this.chkPmsSyncSettings.Name = "chkPmsSyncSettings";
			this.chkPmsSyncSettings.Size = new System.Drawing.Size(91, 17);
			this.chkPmsSyncSettings.TabIndex = 172;
			this.chkPmsSyncSettings.Text = "Sync Settings";
			this.chkPmsSyncSettings.UseVisualStyleBackColor = true;
			// 
			// txtMinDurationBetweenAvailabilitySync
			// 
			this.txtMinDurationBetweenAvailabilitySync.Location = new System.Drawing.Point(272, 254);
			this.txtMinDurationBetweenAvailabilitySync.Name = "txtMinDurationBetweenAvailabilitySync";
			this.txtMinDurationBetweenAvailabilitySync.Size = new System.Drawing.Size(39, 20);
			this.txtMinDurationBetweenAvailabilitySync.TabIndex = 171;
			// 
			// chkPmsSyncAvailability
			// 
			this.chkPmsSyncAvailability.AutoSize = true;
			this.chkPmsSyncAvailability.Location = new System.Drawing.Point(11, 256);
			this.chkPmsSyncAvailability.Name = "chkPmsSyncAvailability";
			this.chkPmsSyncAvailability.Size = new System.Drawing.Size(102, 17);
			this.chkPmsSyncAvailability.TabIndex = 170;
			this.chkPmsSyncAvailability.Text = "Sync Availability";
			this.chkPmsSyncAvailability.UseVisualStyleBackColor = true;
			// 
			// label24
			// 
			this.label24.Location = new System.Drawing.Point(118, 299);
			this.label24.Name = "label24";
			this.label24.Size = new System.Drawing.Size(147, 20);
			this.label24.TabIndex = 169;
			this.label24.Text = "Booking Sync Interval :";
			// 
			// label17
			// 
			this.label17.Location = new System.Drawing.Point(163, 318);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(103, 20);
			this.label17.TabIndex = 168;
			this.label17.Text = "Look Ahead Days:";
			// 
			// txtMinDurationBetweenBookingsSync
			// 
			this.txtMinDurationBetweenBookingsSync.Location = new System.Drawing.Point(272, 296);
			this.txtMinDurationBetweenBookingsSync.Name = "txtMinDurationBetweenBookingsSync";
			this.txtMinDurationBetweenBookingsSync.Size = new System.Drawing.Size(39, 20);
			this.txtMinDurationBetweenBookingsSync.TabIndex = 166;
			// 
			// label29
			// 
			this.label29.Location = new System.Drawing.Point(118, 257);
			this.label29.Name = "label29";
			this.label29.Size = new System.Drawing.Size(151, 20);
			this.label29.TabIndex = 167;
			this.label29.Text = "Availability Sync Interval:";
			// 
			// txtMinDurationBetweenSettingsSync
			// 
			this.txtMinDurationBetweenSettingsSync.Location = new System.Drawing.Point(272, 233);
			this.txtMinDurationBetweenSettingsSync.Name = "txtMinDurationBetweenSettingsSync";
			this.txtMinDurationBetweenSettingsSync.Size = new System.Drawing.Size(39, 20);
			this.txtMinDurationBetweenSettingsSync.TabIndex = 164;
			// 
			// txtPmsBookingSyncLookAhead
			// 
			this.txtPmsBookingSyncLookAhead.Location = new System.Drawing.Point(272, 318);
			this.txtPmsBookingSyncLookAhead.Name = "txtPmsBookingSyncLookAhead";
			this.txtPmsBookingSyncLookAhead.Size = new System.Drawing.Size(39, 20);
			this.txtPmsBookingSyncLookAhead.TabIndex = 162;
			// 
			// label27
			// 
			this.label27.Location = new System.Drawing.Point(118, 238);
			this.label27.Name = "label27";
			this.label27.Size = new System.Drawing.Size(118, 20);
			this.label27.TabIndex = 163;
			this.label27.Text = "Setting Sync Interval:";
			// 
			// label26
			// 
			this.label26.Location = new System.Drawing.Point(8, 318);
			this.label26.Name = "label26";
			this.label26.Size = new System.Drawing.Size(105, 20);
			this.label26.TabIndex = 161;
			this.label26.Text = "Look Behind Days:";
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.chkPmsUseGuestConcept3);
			this.groupBox2.Controls.Add(this.chkPmsUseGuestConcept4);
			this.groupBox2.Controls.Add(this.chkPmsUseGuestConcept0);
			this.groupBox2.Controls.Add(this.chkPmsUseGuestConcept8);
			this.groupBox2.Controls.Add(this.chkPmsUseGuestConcept7);
			this.groupBox2.Controls.Add(this.chkPmsUseGuestConcept2);
			this.groupBox2.Controls.Add(this.chkPmsUseGuestConcept1);
			this.groupBox2.Location = new System.Drawing.Point(6, 344);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(438, 60);
			this.groupBox2.TabIndex = 159;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Extended Data";
			// 
			// chkPmsUseGuestConcept3
			// 
			this.chkPmsUseGuestConcept3.AutoSize = true;
			this.chkPmsUseGuestConcept3.Location = new System.Drawing.Point(224, 19);
			this.chkPmsUseGuestConcept3.Name = "chkPmsUseGuestConcept3";
			this.chkPmsUseGuestConcept3.Size = new System.Drawing.Size(100, 17);
			this.chkPmsUseGuestConcept3.TabIndex = 161;
			this.chkPmsUseGuestConcept3.Text = "Privacy Options";
			this.chkPmsUseGuestConcept3.UseVisualStyleBackColor = true;
			// 
			// chkPmsUseGuestConcept4
			// 
			this.chkPmsUseGuestConcept4.AutoSize = true;
			this.chkPmsUseGuestConcept4.Location = new System.Drawing.Point(223, 39);
			this.chkPmsUseGuestConcept4.Name = "chkPmsUseGuestConcept4";
			this.chkPmsUseGuestConcept4.Size = new System.Drawing.Size(118, 17);
			this.chkPmsUseGuestConcept4.TabIndex = 160;
			this.chkPmsUseGuestConcept4.Text = "User Defined Fields";
			this.chkPmsUseGuestConcept4.UseVisualStyleBackColor = true;
			// 
			// chkPmsUseGuestConcept0
			// 
			this.chkPmsUseGuestConcept0.AutoSize = true;
			this.chkPmsUseGuestConcept0.Location = new System.Drawing.Point(352, 19);
			this.chkPmsUseGuestConcept0.Name = "chkPmsUseGuestConcept0";
			this.chkPmsUseGuestConcept0.Size = new System.Drawing.Size(66, 17);
			this.chkPmsUseGuestConcept0.TabIndex = 159;
			this.chkPmsUseGuestConcept0.Text = "Invoices";
			this.chkPmsUseGuestConcept0.UseVisualStyleBackColor = true;
			// 
			// chkPmsUseGuestConcept8
			// 
			this.chkPmsUseGuestConcept8.AutoSize = true;
			this.chkPmsUseGuestConcept8.Location = new System.Drawing.Point(96, 19);
			this.chkPmsUseGuestConcept8.Name = "chkPmsUseGuestConcept8";
			this.chkPmsUseGuestConcept8.Size = new System.Drawing.Size(109, 17);
			this.chkPmsUseGuestConcept8.TabIndex = 158;
			this.chkPmsUseGuestConcept8.Text = "Special Requests";
			this.chkPmsUseGuestConcept8.UseVisualStyleBackColor = true;
			// 
			// chkPmsUseGuestConcept7
			// 
			this.chkPmsUseGuestConcept7.AutoSize = true;
			this.chkPmsUseGuestConcept7.Location = new System.Drawing.Point(96, 39);
			this.chkPmsUseGuestConcept7.Name = "chkPmsUseGuestConcept7";
			this.chkPmsUseGuestConcept7.Size = new System.Drawing.Size(83, 17);
			this.chkPmsUseGuestConcept7.TabIndex = 155;
			this.chkPmsUseGuestConcept7.Text = "Preferences";
			this.chkPmsUseGuestConcept7.UseVisualStyleBackColor = true;
			// 
			// chkPmsUseGuestConcept2
			// 
			this.chkPmsUseGuestConcept2.AutoSize = true;
			this.chkPmsUseGuestConcept2.Location = new System.Drawing.Point(2, 39);
			this.chkPmsUseGuestConcept2.Name = "chkPmsUseGuestConcept2";
			this.chkPmsUseGuestConcept2.Size = new System.Drawing.Size(92, 17);
			this.chkPmsUseGuestConcept2.TabIndex = 153;
			this.chkPmsUseGuestConcept2.Text = "Id Documents";
			this.chkPmsUseGuestConcept2.UseVisualStyleBackColor = true;
			// 
			// chkPmsUseGuestConcept1
			// 
			this.chkPmsUseGuestConcept1.AutoSize = true;
			this.chkPmsUseGuestConcept1.Location = new System.Drawing.Point(2, 19);
			this.chkPmsUseGuestConcept1.Name = "chkPmsUseGuestConcept1";
			this.chkPmsUseGuestConcept1.Size = new System.Drawing.Size(75, 17);
			this.chkPmsUseGuestConcept1.TabIndex = 152;
			this.chkPmsUseGuestConcept1.Text = "Comments";
			this.chkPmsUseGuestConcept1.UseVisualStyleBackColor = true;
			// 
			// label25
			// 
			this.label25.Location = new System.Drawing.Point(8, 65);
			this.label25.Name = "label25";
			this.label25.Size = new System.Drawing.Size(94, 20);
			this.label25.TabIndex = 149;
			this.label25.Text = "Server Domain:";
			// 
			// txtPmsOgPassword
			// 
			this.txtPmsOgPassword.Location = new System.Drawing.Point(119, 147);
			this.txtPmsOgPassword.Name = "txtPmsOgPassword";
			this.txtPmsOgPassword.PasswordChar = '*';
			this.txtPmsOgPassword.Size = new System.Drawing.Size(192, 20);
			this.txtPmsOgPassword.TabIndex = 146;
			// 
			// label23
			// 
			this.label23.Location = new System.Drawing.Point(8, 153);
			this.label23.Name = "label23";
			this.label23.Size = new System.Drawing.Size(94, 20);
			this.label23.TabIndex = 148;
			this.label23.Text = "OG Password:";
			// 
			// txtPmsOgUsername
			// 
			this.txtPmsOgUsername.Location = new System.Drawing.Point(119, 126);
			this.txtPmsOgUsername.Name = "txtPmsOgUsername";
			this.txtPmsOgUsername.Size = new System.Drawing.Size(192, 20);
			this.txtPmsOgUsername.TabIndex = 145;
			// 
			// lblOGUsername
			// 
			this.lblOGUsername.Location = new System.Drawing.Point(8, 131);
			this.lblOGUsername.Name = "lblOGUsername";
			this.lblOGUsername.Size = new System.Drawing.Size(94, 20);
			this.lblOGUsername.TabIndex = 147;
			this.lblOGUsername.Text = "OG Username:";
			// 
			// butSyncBookings
			// 
			this.butSyncBookings.Location = new System.Drawing.Point(313, 154);
			this.butSyncBookings.Name = "butSyncBookings";
			this.butSyncBookings.Size = new System.Drawing.Size(131, 41);
			this.butSyncBookings.TabIndex = 144;
			this.butSyncBookings.Text = "Sync &Bookings to Server";
			this.butSyncBookings.UseVisualStyleBackColor = true;
			this.butSyncBookings.Click += new System.EventHandler(this.butSyncBookings_Click);
			// 
			// butSendRooms
			// 
			this.butSendRooms.Location = new System.Drawing.Point(313, 110);
			this.butSendRooms.Name = "butSendRooms";
			this.butSendRooms.Size = new System.Drawing.Size(131, 41);
			this.butSendRooms.TabIndex = 143;
			this.butSendRooms.Text = "Send &Room Configuration to Server";
			this.butSendRooms.UseVisualStyleBackColor = true;
			this.butSendRooms.Click += new System.EventHandler(this.butSendRooms_Click);
			// 
			// butSendRoomTypes
			// 
			this.butSendRoomTypes.Location = new System.Drawing.Point(313, 65);
			this.butSendRoomTypes.Name = "butSendRoomTypes";
			this.butSendRoomTypes.Size = new System.Drawing.Size(131, 41);
			this.butSendRoomTypes.TabIndex = 142;
			this.butSendRoomTypes.Text = "Send Room &Type Configuration to Server";
			this.butSendRoomTypes.UseVisualStyleBackColor = true;
			this.butSendRoomTypes.Click += new System.EventHandler(this.butSendRoomTypes_Click);
			// 
			// txtPmsServerDomain
			// 
			this.txtPmsServerDomain.Location = new System.Drawing.Point(119, 63);
			this.txtPmsServerDomain.Name = "txtPmsServerDomain";
			this.txtPmsServerDomain.Size = new System.Drawing.Size(192, 20);
			this.txtPmsServerDomain.TabIndex = 140;
			// 
			// label20
			// 
			this.label20.Location = new System.Drawing.Point(8, 21);
			this.label20.Name = "label20";
			this.label20.Size = new System.Drawing.Size(94, 20);
			this.label20.TabIndex = 103;
			this.label20.Text = "PMS Provider:";
			// 
			// cmbPmsProviderType
			// 
			this.cmbPmsProviderType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbPmsProviderType.Items.AddRange(new object[] {
			"(None)",
			"Roonsoft",
			"Opera (v5)",
			"Opera (Cloud)",
			"CMS"});
			this.cmbPmsProviderType.Location = new System.Drawing.Point(119, 20);
			this.cmbPmsProviderType.Name = "cmbPmsProviderType";
			this.cmbPmsProviderType.Size = new System.Drawing.Size(192, 21);
			this.cmbPmsProviderType.TabIndex = 102;
			this.cmbPmsProviderType.SelectedIndexChanged += new System.EventHandler(this.cmbPmsProviderType_SelectedIndexChanged);
			// 
			// txtPmsDomain
			// 
			this.txtPmsDomain.Location = new System.Drawing.Point(119, 210);
			this.txtPmsDomain.Name = "txtPmsDomain";
			this.txtPmsDomain.Size = new System.Drawing.Size(192, 20);
			this.txtPmsDomain.TabIndex = 58;
			// 
			// label19
			// 
			this.label19.Location = new System.Drawing.Point(8, 219);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(94, 20);
			this.label19.TabIndex = 59;
			this.label19.Text = "Domain:";
			// 
			// txtPmsHotelCode
			// 
			this.txtPmsHotelCode.Location = new System.Drawing.Point(119, 189);
			this.txtPmsHotelCode.Name = "txtPmsHotelCode";
			this.txtPmsHotelCode.Size = new System.Drawing.Size(192, 20);
			this.txtPmsHotelCode.TabIndex = 56;
			// 
			// label18
			// 
			this.label18.Location = new System.Drawing.Point(8, 197);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(94, 20);
			this.label18.TabIndex = 57;
			this.label18.Text = "Hotel Code:";
			// 
			// txtPmsChainCode
			// 
			this.txtPmsChainCode.Location = new System.Drawing.Point(119, 168);
			this.txtPmsChainCode.Name = "txtPmsChainCode";
			this.txtPmsChainCode.Size = new System.Drawing.Size(192, 20);
			this.txtPmsChainCode.TabIndex = 15;
			// 
			// label12
			// 
			this.label12.Location = new System.Drawing.Point(8, 175);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(94, 20);
			this.label12.TabIndex = 54;
			this.label12.Text = "Chain Code:";
			// 
			// txtPmsPassword
			// 
			this.txtPmsPassword.Location = new System.Drawing.Point(119, 105);
			this.txtPmsPassword.Name = "txtPmsPassword";
			this.txtPmsPassword.PasswordChar = '*';
			this.txtPmsPassword.Size = new System.Drawing.Size(192, 20);
			this.txtPmsPassword.TabIndex = 14;
			// 
			// label15
			// 
			this.label15.Location = new System.Drawing.Point(8, 109);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(94, 20);
			this.label15.TabIndex = 52;
			this.label15.Text = "Password:";
			// 
			// butVerifyPmsCredentials
			// 
			this.butVerifyPmsCredentials.Location = new System.Drawing.Point(313, 19);
			this.butVerifyPmsCredentials.Name = "butVerifyPmsCredentials";
			this.butVerifyPmsCredentials.Size = new System.Drawing.Size(131, 41);
			this.butVerifyPmsCredentials.TabIndex = 16;
			this.butVerifyPmsCredentials.Text = "Verify &PMS Credentials";
			this.butVerifyPmsCredentials.Click += new System.EventHandler(this.butVerifyPmsCredentials_Click);
			// 
			// txtPmsUserName
			// 
			this.txtPmsUserName.Location = new System.Drawing.Point(119, 84);
			this.txtPmsUserName.Name = "txtPmsUserName";
			this.txtPmsUserName.Size = new System.Drawing.Size(192, 20);
			this.txtPmsUserName.TabIndex = 13;
			// 
			// label16
			// 
			this.label16.Location = new System.Drawing.Point(8, 87);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(94, 20);
			this.label16.TabIndex = 49;
			this.label16.Text = "Username:";
			// 
			// lblPmsUrl
			// 
			this.lblPmsUrl.Location = new System.Drawing.Point(8, 43);
			this.lblPmsUrl.Name = "lblPmsUrl";
			this.lblPmsUrl.Size = new System.Drawing.Size(94, 20);
			this.lblPmsUrl.TabIndex = 48;
			this.lblPmsUrl.Text = "Url:";
			// 
			// txtPmsUrl
			// 
			this.txtPmsUrl.Location = new System.Drawing.Point(119, 42);
			this.txtPmsUrl.Name = "txtPmsUrl";
			this.txtPmsUrl.Size = new System.Drawing.Size(192, 20);
			this.txtPmsUrl.TabIndex = 12;
			// 
			// gpVisiOnline
			// 
			this.gpVisiOnline.Controls.Add(this.label37);
			this.gpVisiOnline.Controls.Add(this.cmbKeyProviderType);
			this.gpVisiOnline.Controls.Add(this.butSendDoors);
			this.gpVisiOnline.Controls.Add(this.textBox7);
			this.gpVisiOnline.Controls.Add(this.txtKeyAccountName);
			this.gpVisiOnline.Controls.Add(this.label2);
			this.gpVisiOnline.Controls.Add(this.textBox6);
			this.gpVisiOnline.Controls.Add(this.txtKeyPassword);
			this.gpVisiOnline.Controls.Add(this.label14);
			this.gpVisiOnline.Controls.Add(this.textBox5);
			this.gpVisiOnline.Controls.Add(this.butVerifyVisiOnlineCredentials);
			this.gpVisiOnline.Controls.Add(this.txtKeyUsername);
			this.gpVisiOnline.Controls.Add(this.textBox4);
			this.gpVisiOnline.Controls.Add(this.label7);
			this.gpVisiOnline.Controls.Add(this.label10);
			this.gpVisiOnline.Controls.Add(this.textBox3);
			this.gpVisiOnline.Controls.Add(this.txtKeyUrl);
			this.gpVisiOnline.Controls.Add(this.textBox1);
			this.gpVisiOnline.Controls.Add(this.textBox2);
			this.gpVisiOnline.Location = new System.Drawing.Point(5, 124);
			this.gpVisiOnline.Name = "gpVisiOnline";
			this.gpVisiOnline.Size = new System.Drawing.Size(450, 128);
			this.gpVisiOnline.TabIndex = 93;
			this.gpVisiOnline.TabStop = false;
			this.gpVisiOnline.Text = "Key Provider Authentication";
			// 
			// label37
			// 
			this.label37.Location = new System.Drawing.Point(7, 17);
			this.label37.Name = "label37";
			this.label37.Size = new System.Drawing.Size(94, 20);
			this.label37.TabIndex = 143;
			this.label37.Text = "Key Provider:";
			// 
			// cmbKeyProviderType
			// 
			this.cmbKeyProviderType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbKeyProviderType.Items.AddRange(new object[] {
			"(None)",
			"Assa Abloy",
			"4Suites",
			"Salto"});
			this.cmbKeyProviderType.Location = new System.Drawing.Point(119, 16);
			this.cmbKeyProviderType.Name = "cmbKeyProviderType";
			this.cmbKeyProviderType.Size = new System.Drawing.Size(192, 21);
			this.cmbKeyProviderType.TabIndex = 142;
			this.cmbKeyProviderType.SelectedIndexChanged += new System.EventHandler(this.cmbKeyProviderType_SelectedIndexChanged);
			// 
			// butSendDoors
			// 
			this.butSendDoors.Location = new System.Drawing.Point(313, 80);
			this.butSendDoors.Name = "butSendDoors";
			this.butSendDoors.Size = new System.Drawing.Size(131, 41);
			this.butSendDoors.TabIndex = 141;
			this.butSendDoors.Text = "Send &Door Configuration to Server";
			this.butSendDoors.UseVisualStyleBackColor = true;
			this.butSendDoors.Click += new System.EventHandler(this.butSendDoors_Click);
			// 
			// textBox7
			// 
			this.textBox7.Location = new System.Drawing.Point(119, 170);
			this.textBox7.Name = "textBox7";
			this.textBox7.Size = new System.Drawing.Size(196, 20);
			this.textBox7.TabIndex = 140;
			this.textBox7.Text = "OVE.OPERA9";
			// 
			// txtKeyAccountName
			// 
			this.txtKeyAccountName.Location = new System.Drawing.Point(118, 102);
			this.txtKeyAccountName.Name = "txtKeyAccountName";
			this.txtKeyAccountName.Size = new System.Drawing.Size(194, 20);
			this.txtKeyAccountName.TabIndex = 15;
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(9, 102);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(82, 20);
			this.label2.TabIndex = 54;
			this.label2.Text = "Account Name:";
			// 
			// textBox6
			// 
			this.textBox6.Location = new System.Drawing.Point(119, 278);
			this.textBox6.Name = "textBox6";
			this.textBox6.Size = new System.Drawing.Size(194, 20);
			this.textBox6.TabIndex = 58;
			// 
			// txtKeyPassword
			// 
			this.txtKeyPassword.Location = new System.Drawing.Point(118, 81);
			this.txtKeyPassword.Name = "txtKeyPassword";
			this.txtKeyPassword.PasswordChar = '*';
			this.txtKeyPassword.Size = new System.Drawing.Size(194, 20);
			this.txtKeyPassword.TabIndex = 14;
			// 
			// label14
			// 
			this.label14.Location = new System.Drawing.Point(9, 81);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(60, 20);
			this.label14.TabIndex = 52;
			this.label14.Text = "Password:";
			// 
			// textBox5
			// 
			this.textBox5.Location = new System.Drawing.Point(119, 256);
			this.textBox5.Name = "textBox5";
			this.textBox5.Size = new System.Drawing.Size(194, 20);
			this.textBox5.TabIndex = 56;
			// 
			// butVerifyVisiOnlineCredentials
			// 
			this.butVerifyVisiOnlineCredentials.Location = new System.Drawing.Point(313, 17);
			this.butVerifyVisiOnlineCredentials.Name = "butVerifyVisiOnlineCredentials";
			this.butVerifyVisiOnlineCredentials.Size = new System.Drawing.Size(131, 41);
			this.butVerifyVisiOnlineCredentials.TabIndex = 16;
			this.butVerifyVisiOnlineCredentials.Text = "Verify &Key Provider Credentials";
			this.butVerifyVisiOnlineCredentials.Click += new System.EventHandler(this.butVerifyVisiOnlineCredentials_Click);
			// 
			// txtKeyUsername
			// 
			this.txtKeyUsername.Location = new System.Drawing.Point(118, 60);
			this.txtKeyUsername.Name = "txtKeyUsername";
			this.txtKeyUsername.Size = new System.Drawing.Size(194, 20);
			this.txtKeyUsername.TabIndex = 13;
			// 
			// textBox4
			// 
			this.textBox4.Location = new System.Drawing.Point(119, 235);
			this.textBox4.Name = "textBox4";
			this.textBox4.Size = new System.Drawing.Size(194, 20);
			this.textBox4.TabIndex = 15;
			// 
			// label7
			// 
			this.label7.Location = new System.Drawing.Point(9, 60);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(60, 20);
			this.label7.TabIndex = 49;
			this.label7.Text = "Username:";
			// 
			// label10
			// 
			this.label10.Location = new System.Drawing.Point(9, 39);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(73, 21);
			this.label10.TabIndex = 48;
			this.label10.Text = "Url:";
			// 
			// textBox3
			// 
			this.textBox3.Location = new System.Drawing.Point(119, 214);
			this.textBox3.Name = "textBox3";
			this.textBox3.PasswordChar = '*';
			this.textBox3.Size = new System.Drawing.Size(194, 20);
			this.textBox3.TabIndex = 14;
			// 
			// txtKeyUrl
			// 
			this.txtKeyUrl.Location = new System.Drawing.Point(118, 39);
			this.txtKeyUrl.Name = "txtKeyUrl";
			this.txtKeyUrl.Size = new System.Drawing.Size(194, 20);
			this.txtKeyUrl.TabIndex = 12;
			// 
			// textBox1
			// 
			this.textBox1.Location = new System.Drawing.Point(119, 149);
			this.textBox1.Name = "textBox1";
			this.textBox1.Size = new System.Drawing.Size(197, 20);
			this.textBox1.TabIndex = 12;
			// 
			// textBox2
			// 
			this.textBox2.Location = new System.Drawing.Point(119, 193);
			this.textBox2.Name = "textBox2";
			this.textBox2.Size = new System.Drawing.Size(194, 20);
			this.textBox2.TabIndex = 13;
			// 
			// groupBoxGeneralZenletraFolder
			// 
			this.groupBoxGeneralZenletraFolder.Controls.Add(this.cmbPropertys);
			this.groupBoxGeneralZenletraFolder.Controls.Add(this.butAddNewProperty);
			this.groupBoxGeneralZenletraFolder.Controls.Add(this.butRemoveProperty);
			this.groupBoxGeneralZenletraFolder.Controls.Add(this.lblZenletraFolder);
			this.groupBoxGeneralZenletraFolder.Location = new System.Drawing.Point(4, 3);
			this.groupBoxGeneralZenletraFolder.Name = "groupBoxGeneralZenletraFolder";
			this.groupBoxGeneralZenletraFolder.Size = new System.Drawing.Size(456, 47);
			this.groupBoxGeneralZenletraFolder.TabIndex = 83;
			this.groupBoxGeneralZenletraFolder.TabStop = false;
			this.groupBoxGeneralZenletraFolder.Text = "Property ";
			// 
			// cmbPropertys
			// 
			this.cmbPropertys.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbPropertys.Location = new System.Drawing.Point(9, 18);
			this.cmbPropertys.Name = "cmbPropertys";
			this.cmbPropertys.Size = new System.Drawing.Size(269, 21);
			this.cmbPropertys.TabIndex = 101;
			this.cmbPropertys.SelectedIndexChanged += new System.EventHandler(this.cmbPropertys_SelectedIndexChanged);
			// 
			// butAddNewProperty
			// 
			this.butAddNewProperty.Location = new System.Drawing.Point(371, 18);
			this.butAddNewProperty.Name = "butAddNewProperty";
			this.butAddNewProperty.Size = new System.Drawing.Size(80, 21);
			this.butAddNewProperty.TabIndex = 103;
			this.butAddNewProperty.Text = "&Add New...";
			this.butAddNewProperty.Click += new System.EventHandler(this.butAddNewProperty_Click);
			// 
			// butRemoveProperty
			// 
			this.butRemoveProperty.Location = new System.Drawing.Point(286, 18);
			this.butRemoveProperty.Name = "butRemoveProperty";
			this.butRemoveProperty.Size = new System.Drawing.Size(80, 21);
			this.butRemoveProperty.TabIndex = 102;
			this.butRemoveProperty.Text = "&Remove";
			this.butRemoveProperty.Click += new System.EventHandler(this.butRemoveProperty_Click);
			// 
			// lblZenletraFolder
			// 
			this.lblZenletraFolder.Location = new System.Drawing.Point(13, 21);
			this.lblZenletraFolder.Name = "lblZenletraFolder";
			this.lblZenletraFolder.Size = new System.Drawing.Size(299, 21);
			this.lblZenletraFolder.TabIndex = 63;
			this.lblZenletraFolder.Visible = false;
			// 
			// butPmsCancel
			// 
			this.butPmsCancel.Location = new System.Drawing.Point(305, 677);
			this.butPmsCancel.Name = "butPmsCancel";
			this.butPmsCancel.Size = new System.Drawing.Size(131, 41);
			this.butPmsCancel.TabIndex = 81;
			this.butPmsCancel.Text = "&Cancel";
			this.butPmsCancel.Click += new System.EventHandler(this.butPmsCancel_Click);
			// 
			// butPmsSave
			// 
			this.butPmsSave.Location = new System.Drawing.Point(12, 676);
			this.butPmsSave.Name = "butPmsSave";
			this.butPmsSave.Size = new System.Drawing.Size(131, 41);
			this.butPmsSave.TabIndex = 80;
			this.butPmsSave.Text = "&Save Changes";
			this.butPmsSave.Click += new System.EventHandler(this.butPmsSave_Click);
			// 
			// groupBoxGeneralAuthentication
			// 
			this.groupBoxGeneralAuthentication.Controls.Add(this.lblVeldariaPassword);
			this.groupBoxGeneralAuthentication.Controls.Add(this.lblVeldariaSiteId);
			this.groupBoxGeneralAuthentication.Controls.Add(this.butEditVeldariaCredentials);
			this.groupBoxGeneralAuthentication.Controls.Add(this.label8);
			this.groupBoxGeneralAuthentication.Controls.Add(this.label9);
			this.groupBoxGeneralAuthentication.Location = new System.Drawing.Point(5, 56);
			this.groupBoxGeneralAuthentication.Name = "groupBoxGeneralAuthentication";
			this.groupBoxGeneralAuthentication.Size = new System.Drawing.Size(450, 70);
			this.groupBoxGeneralAuthentication.TabIndex = 79;
			this.groupBoxGeneralAuthentication.TabStop = false;
			this.groupBoxGeneralAuthentication.Text = "Veldaria Server Authentication";
			// 
			// lblVeldariaPassword
			// 
			this.lblVeldariaPassword.Location = new System.Drawing.Point(119, 42);
			this.lblVeldariaPassword.Name = "lblVeldariaPassword";
			this.lblVeldariaPassword.Size = new System.Drawing.Size(192, 21);
			this.lblVeldariaPassword.TabIndex = 106;
			// 
			// lblVeldariaSiteId
			// 
			this.lblVeldariaSiteId.Location = new System.Drawing.Point(119, 25);
			this.lblVeldariaSiteId.Name = "lblVeldariaSiteId";
			this.lblVeldariaSiteId.Size = new System.Drawing.Size(182, 21);
			this.lblVeldariaSiteId.TabIndex = 105;
			// 
			// butEditVeldariaCredentials
			// 
			this.butEditVeldariaCredentials.Location = new System.Drawing.Point(313, 19);
			this.butEditVeldariaCredentials.Name = "butEditVeldariaCredentials";
			this.butEditVeldariaCredentials.Size = new System.Drawing.Size(131, 41);
			this.butEditVeldariaCredentials.TabIndex = 104;
			this.butEditVeldariaCredentials.Text = "Edit &Veldaria Credentials";
			this.butEditVeldariaCredentials.Click += new System.EventHandler(this.butEditVeldariaCredentials_Click);
			// 
			// label8
			// 
			this.label8.Location = new System.Drawing.Point(9, 42);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(105, 20);
			this.label8.TabIndex = 49;
			this.label8.Text = "Updates Password:";
			// 
			// label9
			// 
			this.label9.Location = new System.Drawing.Point(9, 21);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(73, 21);
			this.label9.TabIndex = 48;
			this.label9.Text = "Property ID:";
			// 
			// tabInternetSettings
			// 
			this.tabInternetSettings.Controls.Add(this.groupBox5);
			this.tabInternetSettings.Controls.Add(this.groupBox4);
			this.tabInternetSettings.Controls.Add(this.Connection);
			this.tabInternetSettings.Controls.Add(this.groupBox1);
			this.tabInternetSettings.Location = new System.Drawing.Point(4, 22);
			this.tabInternetSettings.Name = "tabInternetSettings";
			this.tabInternetSettings.Size = new System.Drawing.Size(466, 736);
			this.tabInternetSettings.TabIndex = 7;
			this.tabInternetSettings.Text = "Database and Internet Settings";
			this.tabInternetSettings.UseVisualStyleBackColor = true;
			// 
			// groupBox5
			// 
			this.groupBox5.Controls.Add(this.butTransactionLogCancel);
			this.groupBox5.Controls.Add(this.butTransactionLogSave);
			this.groupBox5.Controls.Add(this.butUpdateLogFileSize);
			this.groupBox5.Controls.Add(this.lblTransactionLogSize);
			this.groupBox5.Controls.Add(this.label42);
			this.groupBox5.Controls.Add(this.chkDeleteBackupFileOnceCreated);
			this.groupBox5.Controls.Add(this.butTruncateLogFile);
			this.groupBox5.Controls.Add(this.chkAutomaticallyManageTransactionLogFile);
			this.groupBox5.Controls.Add(this.butBackupNow);
			this.groupBox5.Controls.Add(this.txtMaxSizeOfTransactionLog);
			this.groupBox5.Controls.Add(this.label39);
			this.groupBox5.Controls.Add(this.txtTransactionLogBackupFolder);
			this.groupBox5.Controls.Add(this.label45);
			this.groupBox5.Location = new System.Drawing.Point(1, 204);
			this.groupBox5.Name = "groupBox5";
			this.groupBox5.Size = new System.Drawing.Size(450, 195);
			this.groupBox5.TabIndex = 99;
			this.groupBox5.TabStop = false;
			this.groupBox5.Text = "Manage Transaction Log";
			// 
			// butTransactionLogCancel
			// 
			this.butTransactionLogCancel.Location = new System.Drawing.Point(313, 136);
			this.butTransactionLogCancel.Name = "butTransactionLogCancel";
			this.butTransactionLogCancel.Size = new System.Drawing.Size(113, 24);
			this.butTransactionLogCancel.TabIndex = 112;
			this.butTransactionLogCancel.Text = "&Cancel";
			this.butTransactionLogCancel.Click += new System.EventHandler(this.butTransactionLogCancel_Click);
			// 
			// butTransactionLogSave
			// 
			this.butTransactionLogSave.Location = new System.Drawing.Point(8, 136);
			this.butTransactionLogSave.Name = "butTransactionLogSave";
			this.butTransactionLogSave.Size = new System.Drawing.Size(183, 24);
			this.butTransactionLogSave.TabIndex = 111;
			this.butTransactionLogSave.Text = "Save &Transaction Log Settings";
			this.butTransactionLogSave.Click += new System.EventHandler(this.butTransactionLogSave_Click);
			// 
			// butUpdateLogFileSize
			// 
			this.butUpdateLogFileSize.Location = new System.Drawing.Point(314, 10);
			this.butUpdateLogFileSize.Name = "butUpdateLogFileSize";
			this.butUpdateLogFileSize.Size = new System.Drawing.Size(113, 24);
			this.butUpdateLogFileSize.TabIndex = 110;
			this.butUpdateLogFileSize.Text = "&Update Log File Size";
			this.butUpdateLogFileSize.Click += new System.EventHandler(this.butUpdateLogFileSize_Click);
			// 
			// lblTransactionLogSize
			// 
			this.lblTransactionLogSize.AutoSize = true;
			this.lblTransactionLogSize.Location = new System.Drawing.Point(115, 16);
			this.lblTransactionLogSize.Name = "lblTransactionLogSize";
			this.lblTransactionLogSize.Size = new System.Drawing.Size(47, 13);
			this.lblTransactionLogSize.TabIndex = 107;
			this.lblTransactionLogSize.Text = "Running";
			// 
			// label42
			// 
			this.label42.AutoSize = true;
			this.label42.Location = new System.Drawing.Point(6, 16);
			this.label42.Name = "label42";
			this.label42.Size = new System.Drawing.Size(107, 13);
			this.label42.TabIndex = 97;
			this.label42.Text = "Transaction Log Size";
			// 
			// chkDeleteBackupFileOnceCreated
			// 
			this.chkDeleteBackupFileOnceCreated.AutoSize = true;
			this.chkDeleteBackupFileOnceCreated.Location = new System.Drawing.Point(9, 111);
			this.chkDeleteBackupFileOnceCreated.Name = "chkDeleteBackupFileOnceCreated";
			this.chkDeleteBackupFileOnceCreated.Size = new System.Drawing.Size(238, 17);
			this.chkDeleteBackupFileOnceCreated.TabIndex = 4;
			this.chkDeleteBackupFileOnceCreated.Text = "Immediately delete Backup File once created";
			this.chkDeleteBackupFileOnceCreated.UseVisualStyleBackColor = true;
			// 
			// butTruncateLogFile
			// 
			this.butTruncateLogFile.Location = new System.Drawing.Point(314, 77);
			this.butTruncateLogFile.Name = "butTruncateLogFile";
			this.butTruncateLogFile.Size = new System.Drawing.Size(113, 24);
			this.butTruncateLogFile.TabIndex = 96;
			this.butTruncateLogFile.Text = "&Truncate Log File";
			this.butTruncateLogFile.Click += new System.EventHandler(this.butTruncateLogFile_Click);
			// 
			// chkAutomaticallyManageTransactionLogFile
			// 
			this.chkAutomaticallyManageTransactionLogFile.AutoSize = true;
			this.chkAutomaticallyManageTransactionLogFile.Location = new System.Drawing.Point(9, 41);
			this.chkAutomaticallyManageTransactionLogFile.Name = "chkAutomaticallyManageTransactionLogFile";
			this.chkAutomaticallyManageTransactionLogFile.Size = new System.Drawing.Size(297, 17);
			this.chkAutomaticallyManageTransactionLogFile.TabIndex = 1;
			this.chkAutomaticallyManageTransactionLogFile.Text = "Automatically Backup then Truncate Transaction Log File";
			this.chkAutomaticallyManageTransactionLogFile.UseVisualStyleBackColor = true;
			this.chkAutomaticallyManageTransactionLogFile.CheckedChanged += new System.EventHandler(this.chkAutomaticallyManageTransactionLogFile_CheckedChanged);
			// 
			// butBackupNow
			// 
			this.butBackupNow.Location = new System.Drawing.Point(314, 47);
			this.butBackupNow.Name = "butBackupNow";
			this.butBackupNow.Size = new System.Drawing.Size(113, 24);
			this.butBackupNow.TabIndex = 95;
			this.butBackupNow.Text = "&Backup Now";
			this.butBackupNow.Click += new System.EventHandler(this.butBackupNow_Click);
			// 
			// txtMaxSizeOfTransactionLog
			// 
			this.txtMaxSizeOfTransactionLog.Location = new System.Drawing.Point(114, 88);
			this.txtMaxSizeOfTransactionLog.Name = "txtMaxSizeOfTransactionLog";
			this.txtMaxSizeOfTransactionLog.Size = new System.Drawing.Size(194, 20);
			this.txtMaxSizeOfTransactionLog.TabIndex = 3;
			// 
			// label39
			// 
			this.label39.AutoSize = true;
			this.label39.Location = new System.Drawing.Point(9, 89);
			this.label39.Name = "label39";
			this.label39.Size = new System.Drawing.Size(78, 13);
			this.label39.TabIndex = 63;
			this.label39.Text = "Max Size (MB):";
			// 
			// txtTransactionLogBackupFolder
			// 
			this.txtTransactionLogBackupFolder.Location = new System.Drawing.Point(114, 65);
			this.txtTransactionLogBackupFolder.Name = "txtTransactionLogBackupFolder";
			this.txtTransactionLogBackupFolder.Size = new System.Drawing.Size(194, 20);
			this.txtTransactionLogBackupFolder.TabIndex = 2;
			// 
			// label45
			// 
			this.label45.AutoSize = true;
			this.label45.Location = new System.Drawing.Point(9, 67);
			this.label45.Name = "label45";
			this.label45.Size = new System.Drawing.Size(79, 13);
			this.label45.TabIndex = 27;
			this.label45.Text = "Backup Folder:";
			// 
			// groupBox4
			// 
			this.groupBox4.Controls.Add(this.butRefreshServices);
			this.groupBox4.Controls.Add(this.lblJITSyncStatus);
			this.groupBox4.Controls.Add(this.lblGeneralSyncStatus);
			this.groupBox4.Controls.Add(this.lblBookingSyncStatus);
			this.groupBox4.Controls.Add(this.butRestartJITSync);
			this.groupBox4.Controls.Add(this.butStopJITSync);
			this.groupBox4.Controls.Add(this.butStartJITSync);
			this.groupBox4.Controls.Add(this.butRestartGeneralSync);
			this.groupBox4.Controls.Add(this.butStopGeneralSync);
			this.groupBox4.Controls.Add(this.butStartGeneralSync);
			this.groupBox4.Controls.Add(this.butRestartBookingSync);
			this.groupBox4.Controls.Add(this.butStopBookingSync);
			this.groupBox4.Controls.Add(this.label41);
			this.groupBox4.Controls.Add(this.label36);
			this.groupBox4.Controls.Add(this.butStartBookingSync);
			this.groupBox4.Controls.Add(this.label40);
			this.groupBox4.Location = new System.Drawing.Point(1, 604);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Size = new System.Drawing.Size(450, 120);
			this.groupBox4.TabIndex = 98;
			this.groupBox4.TabStop = false;
			this.groupBox4.Text = "Windows Services";
			// 
			// butRefreshServices
			// 
			this.butRefreshServices.Location = new System.Drawing.Point(8, 91);
			this.butRefreshServices.Name = "butRefreshServices";
			this.butRefreshServices.Size = new System.Drawing.Size(147, 24);
			this.butRefreshServices.TabIndex = 109;
			this.butRefreshServices.Text = "&Refresh Service Status";
			this.butRefreshServices.Click += new System.EventHandler(this.butRefreshServices_Click);
			// 
			// lblJITSyncStatus
			// 
			this.lblJITSyncStatus.AutoSize = true;
			this.lblJITSyncStatus.Location = new System.Drawing.Point(161, 68);
			this.lblJITSyncStatus.Name = "lblJITSyncStatus";
			this.lblJITSyncStatus.Size = new System.Drawing.Size(47, 13);
			this.lblJITSyncStatus.TabIndex = 108;
			this.lblJITSyncStatus.Text = "Running";
			// 
			// lblGeneralSyncStatus
			// 
			this.lblGeneralSyncStatus.AutoSize = true;
			this.lblGeneralSyncStatus.Location = new System.Drawing.Point(161, 44);
			this.lblGeneralSyncStatus.Name = "lblGeneralSyncStatus";
			this.lblGeneralSyncStatus.Size = new System.Drawing.Size(47, 13);
			this.lblGeneralSyncStatus.TabIndex = 107;
			this.lblGeneralSyncStatus.Text = "Running";
			// 
			// lblBookingSyncStatus
			// 
			this.lblBookingSyncStatus.AutoSize = true;
			this.lblBookingSyncStatus.Location = new System.Drawing.Point(161, 20);
			this.lblBookingSyncStatus.Name = "lblBookingSyncStatus";
			this.lblBookingSyncStatus.Size = new System.Drawing.Size(47, 13);
			this.lblBookingSyncStatus.TabIndex = 106;
			this.lblBookingSyncStatus.Text = "Running";
			// 
			// butRestartJITSync
			// 
			this.butRestartJITSync.Location = new System.Drawing.Point(393, 64);
			this.butRestartJITSync.Name = "butRestartJITSync";
			this.butRestartJITSync.Size = new System.Drawing.Size(50, 24);
			this.butRestartJITSync.TabIndex = 105;
			this.butRestartJITSync.Text = "Restart";
			this.butRestartJITSync.UseVisualStyleBackColor = true;
			this.butRestartJITSync.Click += new System.EventHandler(this.butRestartJITSync_Click);
			// 
			// butStopJITSync
			// 
			this.butStopJITSync.Location = new System.Drawing.Point(339, 64);
			this.butStopJITSync.Name = "butStopJITSync";
			this.butStopJITSync.Size = new System.Drawing.Size(50, 24);
			this.butStopJITSync.TabIndex = 104;
			this.butStopJITSync.Text = "Stop";
			this.butStopJITSync.UseVisualStyleBackColor = true;
			this.butStopJITSync.Click += new System.EventHandler(this.butStopJITSync_Click);
			// 
			// butStartJITSync
			// 
			this.butStartJITSync.Location = new System.Drawing.Point(286, 64);
			this.butStartJITSync.Name = "butStartJITSync";
			this.butStartJITSync.Size = new System.Drawing.Size(50, 24);
			this.butStartJITSync.TabIndex = 103;
			this.butStartJITSync.Text = "Start";
			this.butStartJITSync.UseVisualStyleBackColor = true;
			this.butStartJITSync.Click += new System.EventHandler(this.butStartJITSync_Click);
			// 
			// butRestartGeneralSync
			// 
			this.butRestartGeneralSync.Location = new System.Drawing.Point(393, 40);
			this.butRestartGeneralSync.Name = "butRestartGeneralSync";
			this.butRestartGeneralSync.Size = new System.Drawing.Size(50, 24);
			this.butRestartGeneralSync.TabIndex = 102;
			this.butRestartGeneralSync.Text = "Restart";
			this.butRestartGeneralSync.UseVisualStyleBackColor = true;
			this.butRestartGeneralSync.Click += new System.EventHandler(this.butRestartGeneralSync_Click);
			// 
			// butStopGeneralSync
			// 
			this.butStopGeneralSync.Location = new System.Drawing.Point(339, 40);
			this.butStopGeneralSync.Name = "butStopGeneralSync";
			this.butStopGeneralSync.Size = new System.Drawing.Size(50, 24);
			this.butStopGeneralSync.TabIndex = 101;
			this.butStopGeneralSync.Text = "Stop";
			this.butStopGeneralSync.UseVisualStyleBackColor = true;
			this.butStopGeneralSync.Click += new System.EventHandler(this.butStopGeneralSync_Click);
			// 
			// butStartGeneralSync
			// 
			this.butStartGeneralSync.Location = new System.Drawing.Point(286, 40);
			this.butStartGeneralSync.Name = "butStartGeneralSync";
			this.butStartGeneralSync.Size = new System.Drawing.Size(50, 24);
			this.butStartGeneralSync.TabIndex = 100;
			this.butStartGeneralSync.Text = "Start";
			this.butStartGeneralSync.UseVisualStyleBackColor = true;
			this.butStartGeneralSync.Click += new System.EventHandler(this.butStartGeneralSync_Click);
			// 
			// butRestartBookingSync
			// 
			this.butRestartBookingSync.Location = new System.Drawing.Point(393, 15);
			this.butRestartBookingSync.Name = "butRestartBookingSync";
			this.butRestartBookingSync.Size = new System.Drawing.Size(50, 24);
			this.butRestartBookingSync.TabIndex = 99;
			this.butRestartBookingSync.Text = "Restart";
			this.butRestartBookingSync.UseVisualStyleBackColor = true;
			this.butRestartBookingSync.Click += new System.EventHandler(this.butRestartBookingSync_Click);
			// 
			// butStopBookingSync
			// 
			this.butStopBookingSync.Location = new System.Drawing.Point(339, 15);
			this.butStopBookingSync.Name = "butStopBookingSync";
			this.butStopBookingSync.Size = new System.Drawing.Size(50, 24);
			this.butStopBookingSync.TabIndex = 98;
			this.butStopBookingSync.Text = "Stop";
			this.butStopBookingSync.UseVisualStyleBackColor = true;
			this.butStopBookingSync.Click += new System.EventHandler(this.butStopBookingSync_Click);
			// 
			// label41
			// 
			this.label41.AutoSize = true;
			this.label41.Location = new System.Drawing.Point(5, 68);
			this.label41.Name = "label41";
			this.label41.Size = new System.Drawing.Size(130, 13);
			this.label41.TabIndex = 97;
			this.label41.Text = "Veldaria Sync JIT Sync";
			// 
			// label36
			// 
			this.label36.AutoSize = true;
			this.label36.Location = new System.Drawing.Point(5, 44);
			this.label36.Name = "label36";
			this.label36.Size = new System.Drawing.Size(152, 13);
			this.label36.TabIndex = 63;
			this.label36.Text = "Veldaria Sync General Sync";
			// 
			// butStartBookingSync
			// 
			this.butStartBookingSync.Location = new System.Drawing.Point(286, 15);
			this.butStartBookingSync.Name = "butStartBookingSync";
			this.butStartBookingSync.Size = new System.Drawing.Size(50, 24);
			this.butStartBookingSync.TabIndex = 8;
			this.butStartBookingSync.Text = "Start";
			this.butStartBookingSync.UseVisualStyleBackColor = true;
			this.butStartBookingSync.Click += new System.EventHandler(this.butStartBookingSync_Click);
			// 
			// label40
			// 
			this.label40.AutoSize = true;
			this.label40.Location = new System.Drawing.Point(5, 20);
			this.label40.Name = "label40";
			this.label40.Size = new System.Drawing.Size(154, 13);
			this.label40.TabIndex = 27;
			this.label40.Text = "CalmeLio";
			// 
			// Connection
			// 
			this.Connection.Controls.Add(this.butCancelDB);
			this.Connection.Controls.Add(this.butConCheck);
			this.Connection.Controls.Add(this.butConUpdateNow);
			this.Connection.Controls.Add(this.txtConTimeout);
			this.Connection.Controls.Add(this.label30);
			this.Connection.Controls.Add(this.txtConPassword);
			this.Connection.Controls.Add(this.label31);
			this.Connection.Controls.Add(this.txtConUid);
			this.Connection.Controls.Add(this.label32);
			this.Connection.Controls.Add(this.txtConTrusted);
			this.Connection.Controls.Add(this.label33);
			this.Connection.Controls.Add(this.txtConDatabase);
			this.Connection.Controls.Add(this.label34);
			this.Connection.Controls.Add(this.label35);
			this.Connection.Controls.Add(this.txtConServer);
			this.Connection.Location = new System.Drawing.Point(1, 3);
			this.Connection.Name = "Connection";
			this.Connection.Size = new System.Drawing.Size(450, 200);
			this.Connection.TabIndex = 97;
			this.Connection.TabStop = false;
			this.Connection.Text = "Database Connection";
			// 
			// butCancelDB
			// 
			this.butCancelDB.Location = new System.Drawing.Point(314, 169);
			this.butCancelDB.Name = "butCancelDB";
			this.butCancelDB.Size = new System.Drawing.Size(113, 24);
			this.butCancelDB.TabIndex = 97;
			this.butCancelDB.Text = "&Cancel";
			this.butCancelDB.Click += new System.EventHandler(this.butCancelDB_Click);
			// 
			// butConCheck
			// 
			this.butConCheck.Location = new System.Drawing.Point(314, 18);
			this.butConCheck.Name = "butConCheck";
			this.butConCheck.Size = new System.Drawing.Size(113, 24);
			this.butConCheck.TabIndex = 24;
			this.butConCheck.Text = "Test &Database";
			this.butConCheck.UseVisualStyleBackColor = true;
			this.butConCheck.Click += new System.EventHandler(this.butConCheck_Click);
			// 
			// butConUpdateNow
			// 
			this.butConUpdateNow.Location = new System.Drawing.Point(9, 169);
			this.butConUpdateNow.Name = "butConUpdateNow";
			this.butConUpdateNow.Size = new System.Drawing.Size(146, 24);
			this.butConUpdateNow.TabIndex = 24;
			this.butConUpdateNow.Text = "&Save Database Settings";
			this.butConUpdateNow.UseVisualStyleBackColor = true;
			this.butConUpdateNow.Click += new System.EventHandler(this.butConUpdateNow_Click);
			// 
			// txtConTimeout
			// 
			this.txtConTimeout.Location = new System.Drawing.Point(114, 137);
			this.txtConTimeout.Name = "txtConTimeout";
			this.txtConTimeout.Size = new System.Drawing.Size(194, 20);
			this.txtConTimeout.TabIndex = 34;
			// 
			// label30
			// 
			this.label30.AutoSize = true;
			this.label30.Location = new System.Drawing.Point(6, 143);
			this.label30.Name = "label30";
			this.label30.Size = new System.Drawing.Size(48, 13);
			this.label30.TabIndex = 33;
			this.label30.Text = "Timeout:";
			// 
			// txtConPassword
			// 
			this.txtConPassword.Location = new System.Drawing.Point(114, 113);
			this.txtConPassword.Name = "txtConPassword";
			this.txtConPassword.PasswordChar = '*';
			this.txtConPassword.Size = new System.Drawing.Size(194, 20);
			this.txtConPassword.TabIndex = 32;
			// 
			// label31
			// 
			this.label31.AutoSize = true;
			this.label31.Location = new System.Drawing.Point(6, 118);
			this.label31.Name = "label31";
			this.label31.Size = new System.Drawing.Size(56, 13);
			this.label31.TabIndex = 31;
			this.label31.Text = "Password:";
			// 
			// txtConUid
			// 
			this.txtConUid.Location = new System.Drawing.Point(114, 89);
			this.txtConUid.Name = "txtConUid";
			this.txtConUid.Size = new System.Drawing.Size(194, 20);
			this.txtConUid.TabIndex = 30;
			// 
			// label32
			// 
			this.label32.AutoSize = true;
			this.label32.Location = new System.Drawing.Point(6, 93);
			this.label32.Name = "label32";
			this.label32.Size = new System.Drawing.Size(29, 13);
			this.label32.TabIndex = 29;
			this.label32.Text = "UID:";
			// 
			// txtConTrusted
			// 
			this.txtConTrusted.Location = new System.Drawing.Point(114, 65);
			this.txtConTrusted.Name = "txtConTrusted";
			this.txtConTrusted.Size = new System.Drawing.Size(194, 20);
			this.txtConTrusted.TabIndex = 28;
			// 
			// label33
			// 
			this.label33.AutoSize = true;
			this.label33.Location = new System.Drawing.Point(6, 68);
			this.label33.Name = "label33";
			this.label33.Size = new System.Drawing.Size(46, 13);
			this.label33.TabIndex = 27;
			this.label33.Text = "Trusted:";
			// 
			// txtConDatabase
			// 
			this.txtConDatabase.Location = new System.Drawing.Point(114, 41);
			this.txtConDatabase.Name = "txtConDatabase";
			this.txtConDatabase.Size = new System.Drawing.Size(194, 20);
			this.txtConDatabase.TabIndex = 26;
			// 
			// label34
			// 
			this.label34.AutoSize = true;
			this.label34.Location = new System.Drawing.Point(6, 43);
			this.label34.Name = "label34";
			this.label34.Size = new System.Drawing.Size(56, 13);
			this.label34.TabIndex = 25;
			this.label34.Text = "Database:";
			// 
			// label35
			// 
			this.label35.AutoSize = true;
			this.label35.Location = new System.Drawing.Point(6, 18);
			this.label35.Name = "label35";
			this.label35.Size = new System.Drawing.Size(41, 13);
			this.label35.TabIndex = 24;
			this.label35.Text = "Server:";
			// 
			// txtConServer
			// 
			this.txtConServer.Location = new System.Drawing.Point(114, 17);
			this.txtConServer.Name = "txtConServer";
			this.txtConServer.Size = new System.Drawing.Size(194, 20);
			this.txtConServer.TabIndex = 23;
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.chkUseProxyCreds);
			this.groupBox1.Controls.Add(this.butGeneralCancel);
			this.groupBox1.Controls.Add(this.chkUseProxy);
			this.groupBox1.Controls.Add(this.butInternetSave);
			this.groupBox1.Controls.Add(this.txtProxyPort);
			this.groupBox1.Controls.Add(this.label5);
			this.groupBox1.Controls.Add(this.txtProxyDomain);
			this.groupBox1.Controls.Add(this.label6);
			this.groupBox1.Controls.Add(this.butTestProxy);
			this.groupBox1.Controls.Add(this.txtProxyPassword);
			this.groupBox1.Controls.Add(this.label4);
			this.groupBox1.Controls.Add(this.txtProxyUsername);
			this.groupBox1.Controls.Add(this.label11);
			this.groupBox1.Controls.Add(this.txtProxyAddress);
			this.groupBox1.Controls.Add(this.label13);
			this.groupBox1.Location = new System.Drawing.Point(1, 405);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(450, 200);
			this.groupBox1.TabIndex = 94;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Internet Settings";
			// 
			// chkUseProxyCreds
			// 
			this.chkUseProxyCreds.AutoSize = true;
			this.chkUseProxyCreds.Location = new System.Drawing.Point(9, 84);
			this.chkUseProxyCreds.Name = "chkUseProxyCreds";
			this.chkUseProxyCreds.Size = new System.Drawing.Size(215, 17);
			this.chkUseProxyCreds.TabIndex = 4;
			this.chkUseProxyCreds.Text = "Use Proxy Credentials for Authentication";
			this.chkUseProxyCreds.UseVisualStyleBackColor = true;
			// 
			// butGeneralCancel
			// 
			this.butGeneralCancel.Location = new System.Drawing.Point(314, 170);
			this.butGeneralCancel.Name = "butGeneralCancel";
			this.butGeneralCancel.Size = new System.Drawing.Size(113, 24);
			this.butGeneralCancel.TabIndex = 96;
			this.butGeneralCancel.Text = "&Cancel";
			this.butGeneralCancel.Click += new System.EventHandler(this.butGeneralCancel_Click);
			// 
			// chkUseProxy
			// 
			this.chkUseProxy.AutoSize = true;
			this.chkUseProxy.Location = new System.Drawing.Point(9, 19);
			this.chkUseProxy.Name = "chkUseProxy";
			this.chkUseProxy.Size = new System.Drawing.Size(214, 17);
			this.chkUseProxy.TabIndex = 1;
			this.chkUseProxy.Text = "Use Proxy Server to Connect to Internet";
			this.chkUseProxy.UseVisualStyleBackColor = true;
			this.chkUseProxy.CheckedChanged += new System.EventHandler(this.chkUseProxy_CheckedChanged);
			// 
			// butInternetSave
			// 
			this.butInternetSave.Location = new System.Drawing.Point(9, 170);
			this.butInternetSave.Name = "butInternetSave";
			this.butInternetSave.Size = new System.Drawing.Size(146, 24);
			this.butInternetSave.TabIndex = 95;
			this.butInternetSave.Text = "Save &Proxy Settings";
			this.butInternetSave.Click += new System.EventHandler(this.butInternetSave_Click);
			// 
			// txtProxyPort
			// 
			this.txtProxyPort.Location = new System.Drawing.Point(114, 61);
			this.txtProxyPort.Name = "txtProxyPort";
			this.txtProxyPort.Size = new System.Drawing.Size(194, 20);
			this.txtProxyPort.TabIndex = 3;
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(6, 61);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(58, 13);
			this.label5.TabIndex = 63;
			this.label5.Text = "Proxy Port:";
			// 
			// txtProxyDomain
			// 
			this.txtProxyDomain.Location = new System.Drawing.Point(113, 103);
			this.txtProxyDomain.Name = "txtProxyDomain";
			this.txtProxyDomain.Size = new System.Drawing.Size(194, 20);
			this.txtProxyDomain.TabIndex = 5;
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(5, 104);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(46, 13);
			this.label6.TabIndex = 61;
			this.label6.Text = "Domain:";
			// 
			// butTestProxy
			// 
			this.butTestProxy.Location = new System.Drawing.Point(314, 19);
			this.butTestProxy.Name = "butTestProxy";
			this.butTestProxy.Size = new System.Drawing.Size(113, 24);
			this.butTestProxy.TabIndex = 8;
			this.butTestProxy.Text = "Test &Internet";
			this.butTestProxy.UseVisualStyleBackColor = true;
			this.butTestProxy.Click += new System.EventHandler(this.butTestProxy_Click);
			// 
			// txtProxyPassword
			// 
			this.txtProxyPassword.Location = new System.Drawing.Point(113, 145);
			this.txtProxyPassword.Name = "txtProxyPassword";
			this.txtProxyPassword.PasswordChar = '*';
			this.txtProxyPassword.Size = new System.Drawing.Size(194, 20);
			this.txtProxyPassword.TabIndex = 7;
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(5, 146);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(56, 13);
			this.label4.TabIndex = 33;
			this.label4.Text = "Password:";
			// 
			// txtProxyUsername
			// 
			this.txtProxyUsername.Location = new System.Drawing.Point(113, 124);
			this.txtProxyUsername.Name = "txtProxyUsername";
			this.txtProxyUsername.Size = new System.Drawing.Size(194, 20);
			this.txtProxyUsername.TabIndex = 6;
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.Location = new System.Drawing.Point(5, 125);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(58, 13);
			this.label11.TabIndex = 31;
			this.label11.Text = "Username:";
			// 
			// txtProxyAddress
			// 
			this.txtProxyAddress.Location = new System.Drawing.Point(114, 40);
			this.txtProxyAddress.Name = "txtProxyAddress";
			this.txtProxyAddress.Size = new System.Drawing.Size(194, 20);
			this.txtProxyAddress.TabIndex = 2;
			// 
			// label13
			// 
			this.label13.AutoSize = true;
			this.label13.Location = new System.Drawing.Point(6, 40);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(77, 13);
			this.label13.TabIndex = 27;
			this.label13.Text = "Proxy Address:";
			// 
			// tabs
			// 
			this.tabs.Controls.Add(this.tabInternetSettings);
			this.tabs.Controls.Add(this.tabVeldariaSettings);
			this.tabs.Controls.Add(this.tabPageStatus);
			this.tabs.Controls.Add(this.tabInvites);
			this.tabs.Location = new System.Drawing.Point(4, 5);
			this.tabs.Name = "tabs";
			this.tabs.SelectedIndex = 0;
			this.tabs.Size = new System.Drawing.Size(474, 762);
			this.tabs.TabIndex = 5;
			// 
			// frmVeldaRiaync
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoSize = true;
			this.ClientSize = new System.Drawing.Size(484, 757);
			this.Controls.Add(this.tabs);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MaximumSize = new System.Drawing.Size(500, 796);
			this.MinimumSize = new System.Drawing.Size(500, 796);
			this.Name = "frmVeldaRiaync";
			this.ShowInTaskbar = false;
			this.Text = "Veldaria Sync";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmVeldaRiaync_FormClosing);
			this.Load += new System.EventHandler(this.frmVeldaRiaync_Load);
			this.Resize += new System.EventHandler(this.frmVeldaRiaync_Resize);
			this.tabInvites.ResumeLayout(false);
			this.tabPageStatus.ResumeLayout(false);
			this.tabPageStatus.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgvAppLog)).EndInit();
			this.tabVeldariaSettings.ResumeLayout(false);
			this.groupBox3.ResumeLayout(false);
			this.groupBox3.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.gpVisiOnline.ResumeLayout(false);
			this.gpVisiOnline.PerformLayout();
			this.groupBoxGeneralZenletraFolder.ResumeLayout(false);
			this.groupBoxGeneralAuthentication.ResumeLayout(false);
			this.tabInternetSettings.ResumeLayout(false);
			this.groupBox5.ResumeLayout(false);
			this.groupBox5.PerformLayout();
			this.groupBox4.ResumeLayout(false);
			this.groupBox4.PerformLayout();
			this.Connection.ResumeLayout(false);
			this.Connection.PerformLayout();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.tabs.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Reuses the handler behind tray menu item 5, so both entry points launch remote support
		/// the same way.
		/// </summary>
		private void butRunQuickSupport_Click(object sender, System.EventArgs e)
		{
			StartRemoteSupport(sender,e);
		}

		/// <summary>
		/// Reads the registry again so a connection string saved after construction takes effect.
		/// The order matters: EnsureDatabaseIsBuilt runs first and its result is passed to every
		/// loader, and each loader queries only when that value is 1. Loading property settings
		/// with a blank id and 0 selects the first property. The timer is enabled last, after every
		/// tab is filled.
		/// </summary>
		private void frmVeldaRiaync_Load(object sender, System.EventArgs e)
		{
			clsAppBase thisAppBase = new clsAppBase();
			string thisAppDb = thisAppBase.readRegKey("LocalDb");
			if(thisAppDb != null && thisAppDb != "") thisDBConnectionString = thisAppDb;

			clsAccessVeldaria thisAppVeldaria = new clsAccessVeldaria(thisDbType,thisDBConnectionString);
			// Only the value 1 lets the loaders read records. Any other value leaves each tab on
			// its built-in defaults.
			int DatabaseIsBuilt = thisAppVeldaria.EnsureDatabaseIsBuilt();
			// Needs no database access: it only parses thisDBConnectionString into the connection
			// fields, so it runs whatever DatabaseIsBuilt holds.
			GetDatabaseSettingsToUI();
			GetDatabaseBackupSettingsToUI(DatabaseIsBuilt);
			GetInternetSettingsToUI(DatabaseIsBuilt);
			GetPropertySettingsToUI(DatabaseIsBuilt,"",0L);
			GetServiceStatusToUI();
			RefreshAppLog(DatabaseIsBuilt);

			clsSettings thisSettings = new clsSettings();
			// Overrides the designer's default export path with the log file name reported by
			// clsSettings.
			txtExportFile.Text = thisSettings.GetLogFileName();

			pollTimer.Interval = 60000;	// fixed 60 second polling until the first run sets the refresh interval
			pollTimer.Enabled = true;
		}

		// Closing the form only minimises it to the notification area unless it is already minimised.
		private void frmVeldaRiaync_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			// The tray Exit item sets the window to Minimized before calling Close, so this guard
			// lets that close go through, while the title-bar close button is turned into a
			// minimise.
			if (this.WindowState != FormWindowState.Minimized)
			{
				// Cancelling the close and minimising raises Resize, which then hides the form to
				// the tray.
				e.Cancel = true;
				this.WindowState = FormWindowState.Minimized;
			}
		}

		private void frmVeldaRiaync_Resize(object sender, System.EventArgs e)
		{
			// Hide plus ShowInTaskbar false keeps the window off the taskbar while minimised. The
			// balloon timeout of 3000 ms is only a request; the operating system decides how long
			// the balloon stays.
			if (this.WindowState == FormWindowState.Minimized)
			{
				this.Hide();
				notifyIcon.Visible = true;
				notifyIcon.ShowBalloonTip(3000);
				this.ShowInTaskbar = false;
			}
		}

		/// <summary>
		/// MouseClick fires for any mouse button, so a right-click that opens the tray menu also
		/// brings the form back.
		/// </summary>
		private void notifyIcon_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// Show the form when the user clicks on the notify icon.
			contextShow_Click(sender, e);
		}

		/// <summary>
		/// Restores the form without calling Activate, unlike contextShow_Click, so it may open
		/// behind other windows.
		/// </summary>
		private void notifyIcon_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			this.Show();
			this.WindowState = FormWindowState.Normal;
		}

		/// <summary>
		/// DoUpdates re-arms the timer. The log refresh passes 1 on the assumption that the
		/// database exists, and RefreshAppLog itself does nothing unless the status tab is selected
		/// and the form is visible.
		/// </summary>
		private void pollTimer_Tick(object sender, System.EventArgs e)
		{
			DoUpdates();
			if(chkAutoRefreshEvery.Checked)
			{
				RefreshAppLog(1);
			}
		}

		/// <summary>
		/// Returns an empty string when it skips the refresh, "N records returned" when it
		/// succeeds, or formatted error text when anything throws. butRefresh_Click shows whatever
		/// non-empty text comes back.
		/// </summary>
		public string RefreshAppLog(int DatabaseIsBuilt)
		{
			string ErrorMessage = "";
			int numRows = MaxLogItems;
			try
			{
				// If the text does not parse, the catch below falls back to MaxLogItems. For
				// example, "abc" becomes 1000 rows.
				numRows = Convert.ToInt32(txtNumRows.Text);
			}
			catch(Exception ex)
			{
				numRows = MaxLogItems;
			}
			// All three conditions must hold: database built, status tab selected, form visible.
			// This avoids database reads while the form sits hidden in the tray.
			// TabPages["tabPageStatus"] looks the page up by its Name key.
			if (DatabaseIsBuilt == 1 && tabs.SelectedTab == tabs.TabPages["tabPageStatus"] && this.Visible)
			{
				try
				{
					clsAppLog thisAppLog = new clsAppLog(thisDbType,thisDBConnectionString);
					// Loads up to numRows records into thisAppLog. The per-row my_ accessors below
					// read them by index from 0 to numRecords - 1.
					int numRecords = thisAppLog.GetLatestRecords(numRows);
					ErrorMessage = numRecords.ToString() + " records returned";
					clsAppBase thisAppBase = new clsAppBase();
					// A fresh table on each refresh. The id columns are typed as strings because
					// they will hold display names produced by the lookups further down, not raw
					// ids.
					dtAppLog = new System.Data.DataTable("Mapping");
					dtAppLog.Columns.Add("ProcessName",System.Type.GetType("System.String"));
					dtAppLog.Columns.Add("ProcessId",System.Type.GetType("System.Int32"));
					dtAppLog.Columns.Add("DateTimeSubmitted",System.Type.GetType("System.String"));
					dtAppLog.Columns.Add("PropertyId",System.Type.GetType("System.String"));
					dtAppLog.Columns.Add("ProviderId",System.Type.GetType("System.String"));
					dtAppLog.Columns.Add("TargetType",System.Type.GetType("System.String"));
					dtAppLog.Columns.Add("RequestResponseType",System.Type.GetType("System.String"));
					dtAppLog.Columns.Add("ErrorType",System.Type.GetType("System.String"));
					dtAppLog.Columns.Add("InstructionType",System.Type.GetType("System.String"));
					dtAppLog.Columns.Add("Parameters",System.Type.GetType("System.String"));
					dtAppLog.Columns.Add("MethodName",System.Type.GetType("System.String"));
					dtAppLog.Columns.Add("Message",System.Type.GetType("System.String"));
					dtAppLog.Columns.Add("Duration",System.Type.GetType("System.Double"));
					dtAppLog.Columns.Add("AppLogId",System.Type.GetType("System.Int32"));
					// Binding the still-empty table makes dgvAppLog generate its columns now, so
					// the loop below can look them up by name before any rows exist.
					dgvAppLog.DataSource = dtAppLog;
					int dsColumnCount = dtAppLog.Columns.Count;
                    clsProperty thisProperty = new clsProperty(thisDbType, thisDBConnectionString);
                    // Loads every property once per refresh, so each log row can turn its
                    // PropertyId into a name without running its own query.
                    int thisPropertyRecords = thisProperty.GetAll();

					thisStyle = new DataGridTableStyle();
                    thisStyle.MappingName = "AppLog";
					for(int i=0;i<dsColumnCount;i++)
					{
						System.Data.DataColumn thisColumn = dtAppLog.Columns[i];
						string thisType = thisColumn.DataType.FullName;
						string thisColumnName = thisColumn.ColumnName;

						dgvAppLog.Columns[thisColumnName].HeaderText = thisColumnName;
						dgvAppLog.Columns[thisColumnName].ReadOnly = true;
						dgvAppLog.Columns[thisColumnName].SortMode = DataGridViewColumnSortMode.Automatic;
						// Each case sets a display position and width independent of the order in
						// which columns were added to dtAppLog. DateTimeSubmitted shows first,
						// AppLogId second, and ProcessId last among the added columns. Some cases
						// also shorten the header text.
						switch(thisColumnName)
						{
							case "DateTimeSubmitted":
								dgvAppLog.Columns[thisColumnName].DisplayIndex = 0;
								dgvAppLog.Columns[thisColumnName].Width = 140;
								break;

							case "AppLogId":
								dgvAppLog.Columns[thisColumnName].DisplayIndex = 1;
								dgvAppLog.Columns[thisColumnName].Width = 70;
								break;

							case "PropertyId":
								dgvAppLog.Columns[thisColumnName].HeaderText = "Property";
								dgvAppLog.Columns[thisColumnName].DisplayIndex = 2;
								dgvAppLog.Columns[thisColumnName].Width = 150;
								break;

							case "ProviderId":
								dgvAppLog.Columns[thisColumnName].HeaderText = "Provider";
								dgvAppLog.Columns[thisColumnName].DisplayIndex = 3;
								dgvAppLog.Columns[thisColumnName].Width = 150;
								break;

							case "TargetType":
								dgvAppLog.Columns[thisColumnName].HeaderText = "Target";
								dgvAppLog.Columns[thisColumnName].DisplayIndex = 4;
								dgvAppLog.Columns[thisColumnName].Width = 75;
								break;

							case "RequestResponseType":
								dgvAppLog.Columns[thisColumnName].HeaderText = "Type";
								dgvAppLog.Columns[thisColumnName].DisplayIndex = 5;
								dgvAppLog.Columns[thisColumnName].Width = 75;
								break;

							case "ErrorType":
								dgvAppLog.Columns[thisColumnName].DisplayIndex = 6;
								dgvAppLog.Columns[thisColumnName].Width = 80;
								break;

							case "InstructionType":
								dgvAppLog.Columns[thisColumnName].DisplayIndex = 7;
								dgvAppLog.Columns[thisColumnName].Width = 120;
								break;

							case "Parameters":
								dgvAppLog.Columns[thisColumnName].DisplayIndex = 8;
								dgvAppLog.Columns[thisColumnName].Width = 1000;
								break;

							case "MethodName":
								dgvAppLog.Columns[thisColumnName].DisplayIndex = 9;
								dgvAppLog.Columns[thisColumnName].Width = 120;
								break;

							case "Message":
								dgvAppLog.Columns[thisColumnName].DisplayIndex = 10;
								dgvAppLog.Columns[thisColumnName].Width = 1000;
								break;

							case "Duration":
								dgvAppLog.Columns[thisColumnName].DisplayIndex = 11;
								dgvAppLog.Columns[thisColumnName].Width = 60;
								break;

							case "ProcessName":
								dgvAppLog.Columns[thisColumnName].HeaderText = "ProcessName";
								dgvAppLog.Columns[thisColumnName].DisplayIndex = 12;
								dgvAppLog.Columns[thisColumnName].Width = 150;
								break;

							case "ProcessId":
								dgvAppLog.Columns[thisColumnName].HeaderText = "ProcessId";
								dgvAppLog.Columns[thisColumnName].DisplayIndex = 13;
								dgvAppLog.Columns[thisColumnName].Width = 70;
								break;

							case "DayIdSubmitted":
								dgvAppLog.Columns[thisColumnName].DisplayIndex = 14;
								dgvAppLog.Columns[thisColumnName].Visible = false;
								dgvAppLog.Columns[thisColumnName].Width = 0;
								break;
						}
					}
					// Turns row headers back on; the designer had switched them off.
					dgvAppLog.RowHeadersVisible = true;
					// Builds one grid row per fetched record. Numeric codes for provider, target,
					// request type, error and instruction are turned into display text through
					// clsAppBase name lookups.
					for(int i=0;i<numRecords;i++)
					{
						System.Data.DataRow thisRow = dtAppLog.NewRow();
						thisRow["DateTimeSubmitted"] = thisAppLog.my_DateTimeSubmitted(i);
						thisRow["AppLogId"] = thisAppLog.my_AppLogId(i);
                        int thisPropertyId = thisAppLog.my_PropertyId(i);
                        string thisPropertyName = "(none)";
                        // The loop stops at the first property whose id matches, because its
                        // condition also requires the name to still be "(none)". A log id that
                        // matches no property keeps the placeholder "(none)".
                        for (int iProperty = 0; iProperty < thisPropertyRecords && thisPropertyName == "(none)"; iProperty++)
                            if (thisProperty.my_PropertyId(iProperty) == thisPropertyId) thisPropertyName = thisProperty.my_PropertyName(iProperty);
                        thisRow["PropertyId"] = thisPropertyName;
						thisRow["ProviderId"] = thisAppBase.getpmsProviderIdTypeDisplayName(thisAppLog.my_ProviderId(i));
						thisRow["TargetType"] = thisAppBase.gettargetTypeName(thisAppLog.my_TargetType(i));
						thisRow["RequestResponseType"] = thisAppBase.getrequestResponseTypeName(thisAppLog.my_RequestResponseType(i));
						int thisErrorType = thisAppLog.my_ErrorType(i);
						thisRow["ErrorType"] = thisAppBase.geterrorTypeName(thisErrorType);
						thisRow["InstructionType"] = thisAppBase.getveldariaSyncInstructionTypeName(thisAppLog.my_InstructionType(i));
						thisRow["Parameters"] = thisAppLog.my_Parameters(i);
						thisRow["MethodName"] = thisAppLog.my_MethodName(i);
						thisRow["Message"] = thisAppLog.my_Message(i);
						// Math.Round with zero digits uses round-half-to-even. For example, 2.5
						// becomes 2 and 3.5 becomes 4.
						thisRow["Duration"] = Math.Round(thisAppLog.my_Duration(i),0);
						thisRow["ProcessId"] = thisAppLog.my_ProcessId(i);
						thisRow["ProcessName"] = thisAppLog.my_ProcessName(i);
						dtAppLog.Rows.Add(thisRow);
					}
					dgvAppLog.DataSource = dtAppLog;
					// Colouring depends on the display text that geterrorTypeName returned:
					// "exception" rows turn red and "failure" rows orange. A cell that is not a
					// string gives null through "as", which matches no case and leaves the row
					// uncoloured.
					foreach (DataGridViewRow row in dgvAppLog.Rows)
					{
						switch(row.Cells["ErrorType"].Value as string)
						{
							case "exception":
								row.DefaultCellStyle.BackColor = System.Drawing.Color.Red;
								break;
							case "failure":
								row.DefaultCellStyle.BackColor = System.Drawing.Color.Orange;
								break;
						}

					}
				}
				catch(Exception ex)
				{
					// Any failure while querying or binding is returned as text instead of being
					// thrown, so timer ticks and button clicks never see the exception.
					ErrorMessage = GetGeneralUsefulErrorData(ex);
				}
			}
			return ErrorMessage;
		}

		/// <summary>
		/// Turns the timer off while it works and back on at the end, which restarts the countdown
		/// from zero. Both the timer tick and the Refresh button call it.
		/// </summary>
		public void DoUpdates()
		{
			DateTime thisRun = DateTime.Now;
			this.pollTimer.Enabled = false;
			//
			// data retrieval
			//
			clsAccessVeldaria thisDalroBex = new clsAccessVeldaria(thisDbType,thisDBConnectionString);
			DateTime sendRetrieveBgin = DateTime.Now;
			//
			// reset the poll interval
			//
			int milliseconds = 60000;
			try
			{
				// The seconds are multiplied under checked arithmetic, so overflow is caught
				// instead of wrapping. For example, "90" gives 90000. "3000000" overflows, because
				// the largest usable entry is 2147483, and the catch falls back to 60000.
				milliseconds = checked(Convert.ToInt32(txtAutoRefreshSeconds.Text)*1000);
			}
			catch(Exception ex)
			{
				milliseconds = 60000;	// 60 seconds
			}
			// Timer.Interval rejects values below 1, so zero or negative input such as "-5", which
			// would give -5000, also falls back to 60000.
			if(milliseconds <= 0) milliseconds = 60000;
			pollTimer.Interval = milliseconds;
			pollTimer.Enabled = true;
		}

		/// <summary>
		/// Reads the file version resource of the running assembly's file. It is static, so the
		/// constructor can call it while building the tooltip.
		/// </summary>
		public static string AppVersion()
		{
			System.Reflection.Assembly thisAssembly = System.Reflection.Assembly.GetExecutingAssembly();
			FileVersionInfo thisFile = FileVersionInfo.GetVersionInfo(thisAssembly.Location);
			return thisFile.FileVersion;
		}
		/// <summary>
		/// Show, then Normal, then Activate undoes the hide that Resize performs on minimise and
		/// brings the window to the front.
		/// </summary>
		private void contextShow_Click(object sender, System.EventArgs e)
		{
			this.Show();
			this.WindowState = FormWindowState.Normal;
			this.Activate();
		}

		private void contextMinimise_Click(object sender, System.EventArgs e)
		{
			this.WindowState = FormWindowState.Minimized;
		}

		/// <summary>
		/// Setting Minimized first is what lets FormClosing allow this Close instead of cancelling
		/// it. It also triggers Resize, which hides the window while it closes.
		/// </summary>
		private void contextExit_Click(object sender, System.EventArgs e)
		{
			this.WindowState = FormWindowState.Minimized;
			this.Close();
		}

		/// <summary>
		/// Passing a URL to Process.Start opens it in the default browser through the shell. That
		/// works on .NET Framework, where UseShellExecute defaults to true.
		/// </summary>
		private void contextLogIn_Click(object sender, System.EventArgs e)
		{
			string url = @"https://secure.portal.example";
			Process.Start(url);
		}

		private void contextQuariRixWeb_Click(object sender, System.EventArgs e)
		{
			string url = @"https://www.vendor.example";
			Process.Start(url);
		}

		private void contextQuariRixFacebook_Click(object sender, System.EventArgs e)
		{
			string url = @"https://www.facebook.com/QuariRix/";
			Process.Start(url);
		}

		/// <summary>
		/// The signature matches EventHandler, so both the tray menu item and
		/// butRunQuickSupport_Click can use this method directly.
		/// </summary>
		private void StartRemoteSupport(object sender, System.EventArgs e)
		{
			string url = @"https://www.vendor.example/~downloads/SplashtopSOS.exe";
			Process.Start(url);
		}

		/// <summary>
		/// Packs the current, possibly unsaved, PMS fields into a clsPmsProviderSettings with id 0,
		/// so credentials can be tested before they are written to the database.
		/// </summary>
		public clsPmsProviderSettings GetPmsProviderSettingsFromUI()
		{
			int thisPmsProviderId = 0;
			string thisPmsProviderUrl = txtPmsUrl.Text;
			string thisPmsProviderDomain = txtPmsServerDomain.Text;
			string thisPmsProviderUsername = txtPmsUserName.Text;
			string thisPmsProviderPassword = txtPmsPassword.Text;
            string thisPmsProviderOgUsername = txtPmsOgUsername.Text;
            string thisPmsProviderOgPassword = txtPmsOgPassword.Text;
            string thisPmsProviderChainCode = txtPmsChainCode.Text;
			string thisPmsProviderHotelCode = txtPmsHotelCode.Text;
			clsOperaInformation thisPmsProvider = new clsOperaInformation();
			// Turns the combo's display text back into the provider enum. The text must match a
			// name this lookup knows.
			clsAppBase.pmsProviderIdType thisPmsProviderIdType = thisPmsProvider.GetpmsProviderIdTypeFromDisplayName(cmbPmsProviderType.Text);
			clsPmsProviderSettings thisSettings = new clsPmsProviderSettings(thisPmsProviderId,(int) thisPmsProviderIdType,
				thisPmsProviderUrl, thisPmsProviderDomain,
				thisPmsProviderUsername, thisPmsProviderPassword,
                thisPmsProviderOgUsername, thisPmsProviderOgPassword,
                thisPmsProviderHotelCode, thisPmsProviderChainCode, 
				thisPmsProviderHotelCode);
			return thisSettings;
		}

		/// <summary>
		/// Packs the current key-provider fields. Its type is resolved with the same display-name
		/// lookup used for PMS providers, so both kinds share one id enum.
		/// </summary>
		public clsKeyProviderSettings GetKeyProviderSettingsFromUI()
		{
			string thisKeyProviderUrl = txtKeyUrl.Text;
			string thisKeyProviderUsername = txtKeyUsername.Text;
			string thisKeyProviderPassword = txtKeyPassword.Text;
			string thisKeyProviderAccountname = txtKeyAccountName.Text;
			clsOperaInformation thisPmsProvider = new clsOperaInformation();
			clsAppBase.pmsProviderIdType thisKeyProviderIdType = thisPmsProvider.GetpmsProviderIdTypeFromDisplayName(cmbKeyProviderType.Text);
			clsKeyProviderSettings thisSettings = new clsKeyProviderSettings((int) thisKeyProviderIdType,
				thisKeyProviderUrl,
				thisKeyProviderUsername, thisKeyProviderPassword,
				thisKeyProviderAccountname);
			return thisSettings;
		}
		/// <summary>
		/// Copies the proxy fields into a settings object and applies them before testing, so the
		/// test goes through the new proxy. The settings are persisted only when the test succeeds.
		/// </summary>
		private void butInternetSave_Click(object sender, System.EventArgs e)
		{
			clsInternetSettings thisSettings = new clsInternetSettings(thisDbType,thisDBConnectionString);
			if(chkUseProxy.Checked)
				thisSettings.UseProxy = true;
			else
				thisSettings.UseProxy = false;
			thisSettings.ProxyUrl = txtProxyAddress.Text;
			string thisPort = "80";
			try
			{
				thisPort = txtProxyPort.Text;
				thisSettings.ProxyPort = thisPort;
			}
			catch
			{
			}
			if(chkUseProxyCreds.Checked)
				thisSettings.UseProxyCredentials = true;
			else
				thisSettings.UseProxyCredentials = false;
			thisSettings.ProxyDomainName = txtProxyDomain.Text;
			thisSettings.ProxyUsername = txtProxyUsername.Text;
			thisSettings.ProxyPassword = txtProxyPassword.Text;
			// Must run before TestInternetSettings; otherwise the test would use whatever proxy
			// was active before.
			thisSettings.ApplyInternetSettings();
			string test = thisSettings.TestInternetSettings();
			// An exact, case-sensitive string comparison is the only success signal. Any other
			// text returned by the test counts as failure.
			if(test == "Test Successful")
			{
				MessageBox.Show("Success; saving credentials",applicationName);
				thisSettings.DateTimeLastValidated = System.DateTime.Now;
				thisSettings.SaveInternetSettings(1,"");
			}
		}

		/// <summary>
		/// Splits the connection string into key=value pairs and copies the recognised ones into
		/// the connection fields. Keys that are absent leave their fields unchanged. It always
		/// returns 1 and never touches the database.
		/// </summary>
		public int GetDatabaseSettingsToUI()
		{
			clsInternetSettings thisAppBase = new clsInternetSettings(thisDbType,thisDBConnectionString);
			string thisDBConnString = thisDBConnectionString;

			// Adds a closing separator so the last pair is terminated like the others before the
			// string is split on ";".
			if (!thisDBConnString.EndsWith(";")) thisDBConnString += ";";

			ArrayList thisStringsList =
                thisAppBase.DelimitedListToArrayList(thisDBConnString, ";");

			foreach (object o in thisStringsList)
			{
				string s = o.ToString();
				// Splits at the first "=", so a value that itself contains "=" keeps everything
				// after it. Entries with no "=" or an empty key are skipped.
				int i = s.IndexOf("=");
				if (i > 0 && i < s.Length)
				{
					// Keys are trimmed and upper-cased so that any spelling matches. For example,
					// " connection timeout=30" gives the key "CONNECTION TIMEOUT" and the value
					// "30", and "user id" and "UID" both fill txtConUid.
					string name = s.Substring(0, i).Trim().ToUpper();
					string value = s.Substring(i + 1).Trim();
					switch (name)
					{
						case "DRIVER":
							txtConTimeout.Text = value;
							break;
						case "SERVER":
							txtConServer.Text = value;
							break;
						case "PORT":
							txtConTrusted.Text = value;
							break;
						case "USER ID":
						case "UID":
							txtConUid.Text = value;
							break;
						case "PASSWORD":
						case "PWD":
							txtConPassword.Text = value;
							break;
						case "DATABASE":
							txtConDatabase.Text = value;
							break;
						case "TRUSTED_CONNECTION":
							txtConTrusted.Text = value;
							break;
						case "CONNECTION TIMEOUT":
							txtConTimeout.Text = value;
							break;
					}
				}
			}
			return 1;
		}

		/// <summary>
		/// Applies defaults first: both checkboxes ticked, a backup folder at the drive root of the
		/// executable, and a 2048 MB limit. When the database holds a record, the first record's
		/// values replace these. The function always returns 1.
		/// </summary>
		public int GetDatabaseBackupSettingsToUI(int DatabaseIsBuilt)
		{
			clsDatabaseBackup thisBackupRecords = new clsDatabaseBackup(thisDbType,thisDBConnectionString);
			int numRecords = 0;
			if(DatabaseIsBuilt == 1)
				numRecords = thisBackupRecords.GetAll();
			chkAutomaticallyManageTransactionLogFile.Checked = true;
			chkDeleteBackupFileOnceCreated.Checked = true;
			string thisPath = System.Windows.Forms.Application.ExecutablePath;
			int indexOfFirst = thisPath.IndexOf("\\");
			// Keeps the text up to and including the first backslash. For example,
			// "C:\Apps\Sync\app.exe" becomes "C:\DatabaseBackup\".
			thisPath = thisPath.Substring(0,indexOfFirst+1) + @"DatabaseBackup\";
			txtTransactionLogBackupFolder.Text = "" + thisPath;
			txtMaxSizeOfTransactionLog.Text = "2048";
			if(numRecords > 0)
			{
				// Stored flags are integers, and any value above 0 ticks the box. Setting the
				// first checkbox raises its CheckedChanged handler, which enables or disables the
				// dependent fields.
				chkAutomaticallyManageTransactionLogFile.Checked = thisBackupRecords.my_BackupAndTruncateTransactionLog(0) > 0;
				txtTransactionLogBackupFolder.Text = thisBackupRecords.my_BackupFolder(0);
				txtMaxSizeOfTransactionLog.Text = thisBackupRecords.my_MaxSizeOfLogFile(0).ToString();
				chkDeleteBackupFileOnceCreated.Checked = thisBackupRecords.my_DeleteBackupFile(0) > 0;
			}
			// Refreshes the size label even when the database is not built. UpdateLogFileSize
			// shows "unknown" for sizes of 0 or less.
			UpdateLogFileSize(true);
			return 1;
		}

		/// <summary>
		/// Clears every proxy field, then fills them from record 0 when any record exists. It
		/// returns the record count, which is 0 when the database is not built.
		/// </summary>
		public int GetInternetSettingsToUI(int DatabaseIsBuilt)
		{
			clsInternetSettings thisSettings = new clsInternetSettings(thisDbType,thisDBConnectionString);
			int numRecords = 0;
			if(DatabaseIsBuilt == 1)
				numRecords = thisSettings.LoadSettings();
			// Changing Checked raises chkUseProxy_CheckedChanged, which enables or disables the
			// proxy fields to match. The event fires only when the value actually changes.
			chkUseProxy.Checked = false;
			chkUseProxyCreds.Checked = false;
			txtProxyAddress.Text = "";
			txtProxyPort.Text = "";
			txtProxyDomain.Text = "";
			txtProxyUsername.Text = "";
			txtProxyPassword.Text = "";
			if(numRecords > 0)
			{
				if(thisSettings.my_UseProxy(0) > 0)
					chkUseProxy.Checked = true;
				txtProxyAddress.Text = thisSettings.my_ProxyUrl(0);
				txtProxyPort.Text = thisSettings.my_ProxyPort(0);
				if(thisSettings.my_UseProxyCredentials(0) > 0)
					chkUseProxyCreds.Checked = true;
				txtProxyDomain.Text = thisSettings.my_ProxyDomainName(0);
				txtProxyUsername.Text = thisSettings.my_ProxyUsername(0);
				txtProxyPassword.Text = thisSettings.my_ProxyPassword(0);
			}
			return numRecords;
		}

		/// <summary>
		/// Rebuilds the property combo and selects the row that matches either identifier argument.
		/// It then fills the key-provider and PMS fields from that row, or clears them to defaults
		/// when nothing is selected. It returns the number of properties loaded.
		/// </summary>
		public int GetPropertySettingsToUI(int DatabaseIsBuilt,string VeldariaPropertyId, long PropertyId)
		{
			clsProperty thisProperties = new clsProperty(thisDbType,thisDBConnectionString);
			int numRecords = 0;
			if(DatabaseIsBuilt == 1)
				numRecords = thisProperties.LoadSettings();
			int thisPropertySelected = -1;
			// Disabling the combo makes cmbPropertys_SelectedIndexChanged ignore the selection
			// changes made here, which would otherwise call back into this method.
			cmbPropertys.Enabled = false;
			cmbPropertys.Items.Clear();
			for (int n = 0; n < numRecords; n++)
			{
				string thisVeldariaPropertyId = thisProperties.my_VeldariaPropertyId(n);
				int thisPropertyId = thisProperties.my_PropertyId(n);
				cmbPropertys.Items.Add(thisVeldariaPropertyId);
				// iff values match, or first item and all blank
				if(!(thisVeldariaPropertyId != VeldariaPropertyId && thisPropertyId != PropertyId) || (n == 0 && VeldariaPropertyId=="" && PropertyId==0)) 
				{
					// A match on either identifier is enough. The loop keeps going after a match,
					// so if several rows match, the last one ends up selected.
					cmbPropertys.SelectedIndex = n;
					cmbPropertys.Text = thisVeldariaPropertyId;
					thisPropertySelected = n;
					// This is where CurrentPropertyId changes. Every later save or send targets
					// this id.
					CurrentPropertyId = thisPropertyId;
				}
			}
			if(thisPropertySelected > -1)
			{
				lblVeldariaSiteId.Text = thisProperties.my_VeldariaPropertyId(thisPropertySelected);
				lblVeldariaPassword.Text = thisProperties.my_VeldariaPropertyPassword(thisPropertySelected);

				int thisKeyProviderIdType = thisProperties.my_KeyProvider_PmsProviderType(thisPropertySelected);
				string thisKeyProviderDisplayName = thisProperties.getpmsProviderIdTypeDisplayName(thisKeyProviderIdType);
				// A type id with no display name falls back to "(None)", the first combo entry.
				if(thisKeyProviderDisplayName == "") thisKeyProviderDisplayName = "(None)";
				bool thisKeyProviderTypeDisabled = (thisKeyProviderIdType != thisProperties.pmsProviderIdType_none());
				cmbKeyProviderType.Text = thisKeyProviderDisplayName;
				if(thisKeyProviderDisplayName == "") thisKeyProviderDisplayName = "(None)";
				txtKeyUrl.Text = thisProperties.my_KeyProvider_Address(thisPropertySelected);
				txtKeyUsername.Text = thisProperties.my_KeyProvider_Username(thisPropertySelected);
				txtKeyPassword.Text = thisProperties.my_KeyProvider_Password(thisPropertySelected);
				txtKeyAccountName.Text = thisProperties.my_KeyProvider_AccountName(thisPropertySelected);
				// Called explicitly because assigning Text raises SelectedIndexChanged only when
				// the index changes. Reloading the same provider would otherwise leave the field
				// enablement untouched.
				SetKeyProviderSettings(cmbKeyProviderType.Text);

				int thisPmsProviderIdType = thisProperties.my_PmsProvider_PmsProviderType(thisPropertySelected);
				string thisPmsProviderDisplayName = thisProperties.getpmsProviderIdTypeDisplayName(thisPmsProviderIdType);
				if(thisPmsProviderDisplayName == "") thisPmsProviderDisplayName = "(None)";
				bool thisPmsProviderTypeDisabled = (thisPmsProviderIdType != thisProperties.pmsProviderIdType_none());
				cmbPmsProviderType.Text = thisPmsProviderDisplayName;
				txtPmsServerDomain.Text = thisProperties.my_PmsProvider_DomainServer(thisPropertySelected);
				txtPmsUrl.Text = thisProperties.my_PmsProvider_Address(thisPropertySelected);
				txtPmsUserName.Text = thisProperties.my_PmsProvider_Username(thisPropertySelected);
				txtPmsPassword.Text = thisProperties.my_PmsProvider_Password(thisPropertySelected);
                txtPmsOgUsername.Text = thisProperties.my_PmsProvider_OgUsername(thisPropertySelected);
                txtPmsOgPassword.Text = thisProperties.my_PmsProvider_OgPassword(thisPropertySelected);
                txtPmsDomain.Text = thisProperties.my_PmsProvider_Domain(thisPropertySelected);
				txtPmsChainCode.Text = thisProperties.my_PmsProvider_ChainCode(thisPropertySelected);
				txtPmsHotelCode.Text = thisProperties.my_PmsProvider_PropertyCode(thisPropertySelected);
				// Each checkbox is reset to false, then ticked when the stored integer is above 0.
				chkPmsSyncSettings.Checked = false;
				if(thisProperties.my_PmsProvider_CanRoomsSync(thisPropertySelected) > 0)
					chkPmsSyncSettings.Checked = true;
				chkPmsSyncAvailability.Checked = false;
				if(thisProperties.my_PmsProvider_CanAvailabilitySync(thisPropertySelected) > 0)
					chkPmsSyncAvailability.Checked = true;
				chkPmsSyncBookings.Checked = false;
				if(thisProperties.my_PmsProvider_CanBookingsSync(thisPropertySelected) > 0)
					chkPmsSyncBookings.Checked = true;

				// textBox9 sits beside the availability look-behind box under a "Look Ahead Days"
				// label, and holds the availability look-ahead value.
				txtPmsAvailabilitySyncLookBehind.Text = thisProperties.my_PmsProvider_AvailabilitySyncLookBehind(thisPropertySelected).ToString();
				textBox9.Text = thisProperties.my_PmsProvider_AvailabilitySyncLookAhead(thisPropertySelected).ToString();
                txtPmsBookingSyncLookBehind.Text = thisProperties.my_PmsProvider_BookingsSyncLookBehind(thisPropertySelected).ToString();
				txtPmsBookingSyncLookAhead.Text = thisProperties.my_PmsProvider_BookingsSyncLookAhead(thisPropertySelected).ToString();
            
				txtMinDurationBetweenSettingsSync.Text = thisProperties.my_PmsProvider_MinDurationBetweenRoomsSync(thisPropertySelected).ToString();
				txtMinDurationBetweenAvailabilitySync.Text = thisProperties.my_PmsProvider_MinDurationBetweenAvailabilitySync(thisPropertySelected).ToString();
				txtMinDurationBetweenBookingsSync.Text = thisProperties.my_PmsProvider_MinDurationBetweenBookingsSync(thisPropertySelected).ToString();
            
				chkPmsUseGuestConcept0.Checked = false;
				if(thisProperties.my_PmsProvider_UseGuestConcept0(thisPropertySelected) > 0)
					chkPmsUseGuestConcept0.Checked = true;
				chkPmsUseGuestConcept1.Checked = false;
				if(thisProperties.my_PmsProvider_UseGuestConcept1(thisPropertySelected) > 0)
					chkPmsUseGuestConcept1.Checked = true;
				chkPmsUseGuestConcept2.Checked = false;
				if(thisProperties.my_PmsProvider_UseGuestConcept2(thisPropertySelected) > 0)
					chkPmsUseGuestConcept2.Checked = true;
				chkPmsUseGuestConcept3.Checked = false;
				if(thisProperties.my_PmsProvider_UseGuestConcept3(thisPropertySelected) > 0)
					chkPmsUseGuestConcept3.Checked = true;
				chkPmsUseGuestConcept4.Checked = false;
				if(thisProperties.my_PmsProvider_UseGuestConcept4(thisPropertySelected) > 0)
					chkPmsUseGuestConcept4.Checked = true;
				chkPmsUseGuestConcept7.Checked = false;
				if(thisProperties.my_PmsProvider_UseGuestConcept7(thisPropertySelected) > 0)
					chkPmsUseGuestConcept7.Checked = true;
				chkPmsUseGuestConcept8.Checked = false;
				if(thisProperties.my_PmsProvider_UseGuestConcept8(thisPropertySelected) > 0)
					chkPmsUseGuestConcept8.Checked = true;

				// Receives the display name after the "(None)" fallback, for the same reason as
				// the key-provider call above.
				SetPmsProviderSettings(thisPmsProviderDisplayName);
			} // if 
			else
			{
				// No property is selected. Credentials are blanked, and the interval and
				// look-ahead/behind boxes show the defaults from clsProperty instead of being left
				// empty.
				lblVeldariaSiteId.Text = "";
				lblVeldariaPassword.Text = "";

				cmbKeyProviderType.Text = "(None)";
				txtKeyUrl.Text = "";
				txtKeyUsername.Text = "";
				txtKeyPassword.Text = "";
				txtKeyAccountName.Text = "";

				cmbPmsProviderType.Text = "(None)";
				txtPmsUrl.Text = "";
				txtPmsServerDomain.Text = "";
				txtPmsUserName.Text = "";
				txtPmsPassword.Text = "";
				txtPmsDomain.Text = "";
				txtPmsChainCode.Text = "";
				txtPmsHotelCode.Text = "";

				chkPmsSyncSettings.Checked = false;
				chkPmsSyncAvailability.Checked = false;
				chkPmsSyncBookings.Checked = false;

				txtPmsAvailabilitySyncLookBehind.Text = thisProperties.DefaultAvailabilitySyncLookBehind.ToString();
				textBox9.Text = thisProperties.DefaultAvailabilitySyncLookAhead.ToString();
				txtPmsBookingSyncLookBehind.Text = thisProperties.DefaultBookingsSyncLookBehind.ToString();
				txtPmsBookingSyncLookAhead.Text = thisProperties.DefaultBookingsSyncLookAhead.ToString();
            
				txtMinDurationBetweenSettingsSync.Text = thisProperties.DefaultMinDurationBetweenRoomsSync.ToString();
				txtMinDurationBetweenAvailabilitySync.Text = thisProperties.DefaultMinDurationBetweenAvailabilitySync.ToString();
				txtMinDurationBetweenBookingsSync.Text = thisProperties.DefaultMinDurationBetweenBookingsSync.ToString();
            
				chkPmsUseGuestConcept0.Checked = false;
				chkPmsUseGuestConcept1.Checked = false;
				chkPmsUseGuestConcept2.Checked = false;
				chkPmsUseGuestConcept3.Checked = false;
				chkPmsUseGuestConcept4.Checked = false;
				chkPmsUseGuestConcept7.Checked = false;
				chkPmsUseGuestConcept8.Checked = false;
			}
			// Turned back on so that choices the user makes from now on reload the settings.
			cmbPropertys.Enabled = true;
			return numRecords;
		}

		/// <summary>
		/// Running and every pending state except StopPending map to green, Paused, Stopped and
		/// StopPending map to red, and the default gives black for any value outside these seven
		/// statuses.
		/// </summary>
		public System.Drawing.Color ColorFromStatus(ServiceControllerStatus thisStatus)
		{
			Color returnValue = Color.Black;
			switch(thisStatus)
			{
				case ServiceControllerStatus.ContinuePending:
				case ServiceControllerStatus.Running:
				case ServiceControllerStatus.PausePending:
				case ServiceControllerStatus.StartPending:
					returnValue = Color.Green;
					break;
				case ServiceControllerStatus.Paused:
				case ServiceControllerStatus.Stopped:
				case ServiceControllerStatus.StopPending:
					returnValue = Color.Red;
					break;
				default:
					returnValue = Color.Black;
					break;
			}
			return returnValue;
		}

		/// <summary>
		/// For each of three services, shows the status name and colour and sets which
		/// Start/Stop/Restart buttons are usable. It then appends the ids of matching running
		/// processes to the labels. For example, a running service with one process reads "Running;
		/// 4321".
		/// </summary>
		public void GetServiceStatusToUI()
		{
			ServiceControllerStatus ssync = clsGeneralBase.CheckStatus("VeldariaSync BookingSync",MaxLogItems);
			// Enum.GetName returns null for a value that is not defined in the enum, which leaves
			// the label blank.
			lblBookingSyncStatus.Text = Enum.GetName(typeof(ServiceControllerStatus),ssync);
			lblBookingSyncStatus.ForeColor = ColorFromStatus(ssync);
			// Running-like states disable Start. Stopped-like states disable Stop and Restart. Any
			// other value enables all three buttons, so the user can still act.
			switch(ssync)
			{
				case ServiceControllerStatus.ContinuePending:
				case ServiceControllerStatus.Running:
				case ServiceControllerStatus.PausePending:
				case ServiceControllerStatus.StartPending:
					butStopBookingSync.Enabled = true;
					butStartBookingSync.Enabled = false;
					butRestartBookingSync.Enabled = true;
					break;
				case ServiceControllerStatus.Paused:
				case ServiceControllerStatus.Stopped:
				case ServiceControllerStatus.StopPending:
					butStopBookingSync.Enabled = false;
					butStartBookingSync.Enabled = true;
					butRestartBookingSync.Enabled = false;
					break;
				default:
					butStopBookingSync.Enabled = true;
					butStartBookingSync.Enabled = true;
					butRestartBookingSync.Enabled = true;
					break;
			}
			ssync = clsGeneralBase.CheckStatus("VeldariaSync GeneralSync",MaxLogItems);
			lblGeneralSyncStatus.Text = Enum.GetName(typeof(ServiceControllerStatus),ssync);
			lblGeneralSyncStatus.ForeColor = ColorFromStatus(ssync);
			switch(ssync)
			{
				case ServiceControllerStatus.ContinuePending:
				case ServiceControllerStatus.Running:
				case ServiceControllerStatus.PausePending:
				case ServiceControllerStatus.StartPending:
					butStopGeneralSync.Enabled = true;
					butStartGeneralSync.Enabled = false;
					butRestartGeneralSync.Enabled = true;
					break;
				case ServiceControllerStatus.Paused:
				case ServiceControllerStatus.Stopped:
				case ServiceControllerStatus.StopPending:
					butStopGeneralSync.Enabled = false;
					butStartGeneralSync.Enabled = true;
					butRestartGeneralSync.Enabled = false;
					break;
				default:
					butStopGeneralSync.Enabled = true;
					butStartGeneralSync.Enabled = true;
					butRestartGeneralSync.Enabled = true;
					break;
			}
			ssync = clsGeneralBase.CheckStatus("VeldariaSync JITSync",MaxLogItems);
			lblJITSyncStatus.Text = Enum.GetName(typeof(ServiceControllerStatus),ssync);
			lblJITSyncStatus.ForeColor = ColorFromStatus(ssync);
			switch(ssync)
			{
				case ServiceControllerStatus.ContinuePending:
				case ServiceControllerStatus.Running:
				case ServiceControllerStatus.PausePending:
				case ServiceControllerStatus.StartPending:
					butStopJITSync.Enabled = true;
					butStartJITSync.Enabled = false;
					butRestartJITSync.Enabled = true;
					break;
				case ServiceControllerStatus.Paused:
				case ServiceControllerStatus.Stopped:
				case ServiceControllerStatus.StopPending:
					butStopJITSync.Enabled = false;
					butStartJITSync.Enabled = true;
					butRestartJITSync.Enabled = false;
					break;
				default:
					butStopJITSync.Enabled = true;
					butStartJITSync.Enabled = true;
					butRestartJITSync.Enabled = true;
					break;
			}

			// Get list of processes that might match service name-related processes
			Process[] processlist = Process.GetProcesses();
			// Processes are first filtered by a lower-case substring, then matched exactly by
			// name. Each additional matching process appends another id.
			foreach(Process p in processlist)
			{
				string processName = p.ProcessName.Trim().ToLower();
				if(processName.Contains("veldariasync"))
				{
					switch(processName)
					{
						case "veldariasyncgeneralsync":
							lblGeneralSyncStatus.Text = lblGeneralSyncStatus.Text + "; " + p.Id.ToString();
							break;

						case "calmelio":
							lblBookingSyncStatus.Text = lblBookingSyncStatus.Text + "; " + p.Id.ToString();
							break;

						case "veldariasyncjitsync":
							lblJITSyncStatus.Text = lblJITSyncStatus.Text + "; " + p.Id.ToString();
							break;
					}
				}
			}
		}

		/// <summary>
		/// Yields to pending UI messages, splits the text into lines for LogItems and trims that
		/// list. It then appends a CSV row of "Event", the timestamp and the text to the given
		/// file. If that write fails, it tries a second file that records both the error and the
		/// event; failures there are ignored.
		/// </summary>
		public void AddToLog(string thisLogFileName,string LogData)
		{
			DateTime thisNow = DateTime.Now;
			Application.DoEvents();
			// Every entry ends with CRLF, so it is split into whole lines just like text that
			// already had one.
			if (!LogData.EndsWith(crLf))
				LogData = LogData + crLf;

			// add the current data to the internal log store
			clsAppBase thisAppBase = new clsAppBase();
			ArrayList items = thisAppBase.DelimitedListToArrayList(LogData,crLf);
			int NumberToAdd = items.Count;
			for (int j=0; j<NumberToAdd; j++)
			{
				LogItems.Add(items[j]);
			}

			// if too many items are listed out, remove some off the top
			int numberOfLogItems = LogItems.Count;
			// The removal count is fixed before the loop starts. For example, 1005 items with a
			// cap of 1000 remove exactly 5 entries from the front, oldest first.
			for (int i=0; i<numberOfLogItems-MaxLogItems; i++)
			{
				LogItems.RemoveAt(0);
			}

			// write to log file
			try
			{
				clsCsvWriter sw = new clsCsvWriter(thisLogFileName,true);
				sw.WriteFields(new object[] { "Event", thisNow.ToString(), LogData });
				sw.Close();
			}
			catch(Exception e)
			{
				try
				{
					// The suffix is added to the whole name. For example, "log.csv" becomes
					// "log.csvFailedToLogtxt".
					thisLogFileName = thisLogFileName + "FailedToLogtxt";
					clsCsvWriter sw = new clsCsvWriter(thisLogFileName,true);
					sw.WriteFields(new object[] { "Error logging event", thisNow.ToString(), GetGeneralUsefulErrorData(e) });
					sw.WriteFields(new object[] { "Event", thisNow.ToString(), LogData });
					sw.Close();
				}
				catch(Exception ex2)
				{
				}
			}
		}

		/// <summary>
		/// Builds multi-line text that starts with "Error: " and adds message, stack trace, source
		/// and inner-exception details, each only when non-null. A null argument throws inside the
		/// try, and the catch appends that exception's own details instead.
		/// </summary>
		public string GetGeneralUsefulErrorData(Exception e)
		{
			string thisReturn = "Error: ";
			try
			{
				if (e.Message != null)
					thisReturn = thisReturn + "Error Message: " + e.Message + crLf;
				if (e.StackTrace != null)
					thisReturn = thisReturn + "Stack Trace: " + e.StackTrace + crLf;
				if (e.Source != null)
					thisReturn = thisReturn + "Source: " + e.Source + crLf;
				if (e.InnerException != null)
				{
					thisReturn = thisReturn + "InnerException: " + e.InnerException.ToString() + crLf;
					if (e.InnerException.Message != null)
						thisReturn = thisReturn + "InnerException.Message: " + e.InnerException.Message + crLf;
					if (e.InnerException.StackTrace != null)
						thisReturn = thisReturn + "InnerException.StackTrace: " + e.InnerException.StackTrace + crLf;
				}
			}
			catch(Exception ex)
			{
				thisReturn = thisReturn + ex.Message + crLf;
				thisReturn = thisReturn + ex.StackTrace + crLf;
				thisReturn = thisReturn + ex.Source + crLf;
			}
			return thisReturn;
		}

		/// <summary>
		/// Reloads every tab on the assumption that the database is built, resetting the property
		/// selection to the first row. Unlike butCancelDB_Click, it does not read the registry
		/// connection string again.
		/// </summary>
		private void butGeneralCancel_Click(object sender, System.EventArgs e)
		{
            GetDatabaseSettingsToUI();
			GetDatabaseBackupSettingsToUI(1);
			GetInternetSettingsToUI(1);
			GetPropertySettingsToUI(1,"",0L);
			GetServiceStatusToUI();
			MessageBox.Show("Previously Saved Settings Reloaded",applicationName);
		}

		/// <summary>
		/// Treats a successful door query with the entered Url, username and password as proof that
		/// the credentials work. Only then does it save them for CurrentPropertyId. The provider
		/// type is not part of this check.
		/// </summary>
		private void butVerifyVisiOnlineCredentials_Click(object sender, System.EventArgs e)
		{
			clsAccessVisiOnline thisVisiOnlineInterface = new clsAccessVisiOnline();
			VisiOnlineInterface.clsGetDoorsResponse thisResponse = 
				thisVisiOnlineInterface.GetDoorsFromParameters(txtKeyUrl.Text,
					txtKeyUsername.Text,txtKeyPassword.Text);
			if(thisResponse.thisError.Success > 0)
			{
				MessageBox.Show("Success; saving credentials",applicationName);
				SaveKeySettings();
			}
			else
				MessageBox.Show("Error:" +  thisResponse.thisError.ErrorMessage,applicationName);
		}

		/// <summary>
		/// Converts the checkboxes to 0/1. A max size that does not parse falls back to 2048. The
		/// backup device count of 1 and an empty log file name are always passed unchanged.
		/// </summary>
		public void SaveDatabaseBackupSettings()
		{
			int thisManageTransactionLog = 0;
			if(chkAutomaticallyManageTransactionLogFile.Checked) thisManageTransactionLog = 1;
			string thisBackupFolder = txtTransactionLogBackupFolder.Text;
			int thisMaxSizeOfTransactionLog = 2048;
			try
			{
				thisMaxSizeOfTransactionLog = Convert.ToInt32(txtMaxSizeOfTransactionLog.Text);
			}
			catch(Exception ex)
			{
				thisMaxSizeOfTransactionLog = 2048;
			}
			int DeleteBackupFile = 0;
			if(chkDeleteBackupFileOnceCreated.Checked) DeleteBackupFile = 1;
			int thisDevicesToBackupTo = 1;
			string thisLogFileName = "";
			clsDatabaseBackup thisBackup = new clsDatabaseBackup(thisDbType,thisDBConnectionString);
			thisBackup.SaveDatabaseBackup(thisManageTransactionLog,thisBackupFolder,
				thisMaxSizeOfTransactionLog,DeleteBackupFile,
				thisDevicesToBackupTo,
				thisLogFileName);
		}

		/// <summary>
		/// Writes the key-provider fields for CurrentPropertyId. The same username and password
		/// text boxes supply both the Ws and the Og credential pairs.
		/// </summary>
		public void SaveKeySettings()
		{
			clsProperty thisProperties = new clsProperty(thisDbType,thisDBConnectionString);
			long thisPropertyId = CurrentPropertyId;
			clsOperaInformation thisPmsProvider = new clsOperaInformation();
			clsAppBase.pmsProviderIdType thisPmsProviderIdType = thisPmsProvider.GetpmsProviderIdTypeFromDisplayName(cmbKeyProviderType.Text);
			int thisKeyProviderIdType = (int) thisPmsProviderIdType;
			string thisKeyProviderAccountName = txtKeyAccountName.Text;
			string thisKeyProviderUrl = txtKeyUrl.Text;
			string thisKeyProviderWsUsername = txtKeyUsername.Text;
			string thisKeyProviderWsPassword = txtKeyPassword.Text;
			string thisKeyProviderOgUsername = txtKeyUsername.Text;
			string thisKeyProviderOgPassword = txtKeyPassword.Text;
			thisProperties.SaveKeySettings(thisPropertyId,
				thisKeyProviderIdType,
				thisKeyProviderAccountName,
				thisKeyProviderUrl,
				thisKeyProviderWsUsername,
				thisKeyProviderWsPassword,
				thisKeyProviderOgUsername,
				thisKeyProviderOgPassword);
		}

		/// <summary>
		/// Converts checkboxes to 0/1 flags and parses each numeric box, falling back to the
		/// matching clsProperty default. It then writes everything in one positional call, so the
		/// argument order must match clsProperty.SavePmsSettings exactly.
		/// </summary>
		public void SavePmsSettings()
		{
			clsProperty thisProperties = new clsProperty(thisDbType,thisDBConnectionString);
			long thisPropertyId = CurrentPropertyId;
			clsOperaInformation thisPmsProvider = new clsOperaInformation();
			clsAppBase.pmsProviderIdType thisPmsProviderIdType = thisPmsProvider.GetpmsProviderIdTypeFromDisplayName(cmbPmsProviderType.Text);
			int thisPmsProviderType = (int) thisPmsProviderIdType;
            string thisPmsUrl = txtPmsUrl.Text;
			string thisPmsServerDomain = txtPmsServerDomain.Text;
			string thisPmsUsername = txtPmsUserName.Text;
			string thisPmsPassword = txtPmsPassword.Text;
            string thisPmsOgUsername = txtPmsOgUsername.Text;
            string thisPmsOgPassword = txtPmsOgPassword.Text;
            string thisPmsDomain = txtPmsDomain.Text;
            string thisPmsChainCode = txtPmsChainCode.Text;
			string thisPmsPropertyCode = txtPmsHotelCode.Text;

			int thisPmsGuestAllowComments = 0;
			if(chkPmsUseGuestConcept0.Checked)
				thisPmsGuestAllowComments = 1;
			int thisPmsGuestAllowNotes = 0;
			if(chkPmsUseGuestConcept1.Checked)
				thisPmsGuestAllowNotes = 1;
			int thisPmsGuestRequestIdDocuments = 0;
			if(chkPmsUseGuestConcept2.Checked)
				thisPmsGuestRequestIdDocuments = 1;
			int thisPmsGuestAllowMarketing = 0;
			if(chkPmsUseGuestConcept3.Checked)
				thisPmsGuestAllowMarketing = 1;
			int thisPmsUsingAnotherMarketingProvider = 0;
			if(chkPmsUseGuestConcept4.Checked)
				thisPmsUsingAnotherMarketingProvider = 1;
			int thisPmsGuestAllowRates = 0;
			// No control on this form sets these two flags, so they are always saved as 0.
			int thisPmsGuestMandatoryCountry = 0;
			int thisPmsUseGuestPreferences = 0;
			if(chkPmsUseGuestConcept7.Checked)
				thisPmsUseGuestPreferences = 1;
			int thisPmsUseGuestSpecialRequests = 0;
			if(chkPmsUseGuestConcept8.Checked)
				thisPmsUseGuestSpecialRequests = 1;

			int thisPmsCanRoomsSync = 0;
			if(chkPmsSyncSettings.Checked)
				thisPmsCanRoomsSync = 1;
			int thisPmsCanAvailabilitySync = 0;
			if(chkPmsSyncAvailability.Checked)
				thisPmsCanAvailabilitySync = 1;
			int thisPmsCanBookingsSync = 0;
			if(chkPmsSyncBookings.Checked)
				thisPmsCanBookingsSync = 1;

			// Input is trimmed first, so " 14 " saves as 14. Empty or non-numeric text makes
			// Convert.ToInt32 throw FormatException, and the catch substitutes the default. The
			// same pattern repeats for each numeric box below.
			int thisMinDurationBetweenBookingsSync = thisProperties.DefaultBookingsSyncLookBehind;
			try
			{
				thisMinDurationBetweenBookingsSync = Convert.ToInt32(txtPmsBookingSyncLookBehind.Text.Trim());
			}
			catch
			{
				thisMinDurationBetweenBookingsSync = thisProperties.DefaultBookingsSyncLookBehind;
			}
			int thisBookingsSyncLookAhead = thisProperties.DefaultBookingsSyncLookAhead;
			try
			{
				thisBookingsSyncLookAhead = Convert.ToInt32(txtPmsBookingSyncLookAhead.Text.Trim());
			}
			catch
			{
				thisBookingsSyncLookAhead = thisProperties.DefaultBookingsSyncLookAhead;
			}
			int thisAvailabilitySyncLookBehind = thisProperties.DefaultAvailabilitySyncLookBehind;
			try
			{
				thisAvailabilitySyncLookBehind = Convert.ToInt32(txtPmsAvailabilitySyncLookBehind.Text.Trim());
			}
			catch
			{
				thisAvailabilitySyncLookBehind = thisProperties.DefaultAvailabilitySyncLookBehind;
			}
			int thisAvailabilitySyncLookAhead = thisProperties.DefaultAvailabilitySyncLookAhead;
			try
			{
				thisAvailabilitySyncLookAhead = Convert.ToInt32(textBox9.Text.Trim());
			}
			catch
			{
				thisAvailabilitySyncLookAhead = thisProperties.DefaultAvailabilitySyncLookAhead;
			}
			int thisMinDurationBetweenRoomsSync = thisProperties.DefaultMinDurationBetweenRoomsSync;
			try
			{
				thisMinDurationBetweenRoomsSync = Convert.ToInt32(txtMinDurationBetweenSettingsSync.Text.Trim());
			}
			catch
			{
				thisMinDurationBetweenRoomsSync = thisProperties.DefaultMinDurationBetweenRoomsSync;
			}
			int thisMinDurationBetweenAvailabilitySync = thisProperties.DefaultMinDurationBetweenAvailabilitySync;
			try
			{
				thisMinDurationBetweenAvailabilitySync = Convert.ToInt32(txtMinDurationBetweenAvailabilitySync.Text.Trim());
			}
			catch
			{
				thisMinDurationBetweenAvailabilitySync = thisProperties.DefaultMinDurationBetweenAvailabilitySync;
			}
			int thisMinDurationBetweenBookings = thisProperties.DefaultMinDurationBetweenBookingsSync;
			try
			{
                thisMinDurationBetweenBookings = Convert.ToInt32(txtMinDurationBetweenBookingsSync.Text.Trim());
			}
			catch
			{
				thisMinDurationBetweenBookings = thisProperties.DefaultMinDurationBetweenBookingsSync;
			}

			thisProperties.SavePmsSettings(thisPropertyId,
				thisPmsProviderType, 
                thisPmsUrl, thisPmsServerDomain,
				thisPmsUsername, thisPmsPassword,
                thisPmsOgUsername, thisPmsOgPassword,
                thisPmsDomain, thisPmsChainCode, thisPmsPropertyCode,
				thisPmsCanRoomsSync, thisPmsCanAvailabilitySync, thisPmsCanBookingsSync,
				thisMinDurationBetweenRoomsSync, thisMinDurationBetweenAvailabilitySync, thisMinDurationBetweenBookings,
				thisAvailabilitySyncLookBehind,thisAvailabilitySyncLookAhead,
				thisMinDurationBetweenBookingsSync, thisBookingsSyncLookAhead,
                thisPmsGuestAllowComments, thisPmsGuestAllowNotes, thisPmsGuestRequestIdDocuments,
				thisPmsGuestAllowMarketing, thisPmsUsingAnotherMarketingProvider, thisPmsGuestAllowRates, thisPmsGuestMandatoryCountry,
				thisPmsUseGuestPreferences, thisPmsUseGuestSpecialRequests);
		}

		/// <summary>
		/// Sends the door configuration using the key-provider values currently on screen, not the
		/// saved ones, together with the stored proxy settings. Success requires Success == 1 and a
		/// non-null result.
		/// </summary>
		private void butSendDoors_Click(object sender, System.EventArgs e)
		{
			clsInternetSettings thisInternetSettings = new clsInternetSettings(thisDbType,thisDBConnectionString);
			int numInternetRecords = thisInternetSettings.LoadSettings();
			clsAccessVeldaria thisRecordHandler = new clsAccessVeldaria(thisDbType,thisDBConnectionString);
			DalroBex.clsSetRoomsResponse thisResponse = thisRecordHandler.SetRoomsOnServerFromKeyProvider(CurrentPropertyId,"",
				thisInternetSettings,GetKeyProviderSettingsFromUI());
			if(thisResponse.thisError.Success == 1 && thisResponse.thisSetRoomsResult != null)
			{
				MessageBox.Show("Door Configuration successfully uploaded to Server.");
			}
			else
			{
				// The failure text includes the request body and the raw response, so the exchange
				// with the server can be diagnosed from the message box alone.
				MessageBox.Show("Failed to upload doors to Server with Message: " + thisResponse.thisError.ErrorMessage + "\r\nthisGetDoorsResponse: \r\nSuccess: " + thisResponse.thisError.Success.ToString() + "\r\nErrorMessage: " + thisResponse.thisError.ErrorMessage + "\r\nRequest: " + thisResponse.thisError.RequestBody + "\r\nRawResponse: " + thisResponse.thisError.RawResponse + crLf);
			}
		}

		/// <summary>
		/// Enables or disables the three fields that only matter when automatic log management is
		/// on.
		/// </summary>
		public void SetManageTransactionLogSettings(bool Status)
		{
			txtTransactionLogBackupFolder.Enabled = Status;
			txtMaxSizeOfTransactionLog.Enabled = Status;
			chkDeleteBackupFileOnceCreated.Enabled = Status;
		}

		/// <summary>
		/// Backs up into the folder currently typed, even if it has not been saved. A result that
		/// starts with the folder path is treated as the created file and reported as success; any
		/// other result is shown as an error message. For example, folder "C:\DatabaseBackup\" and
		/// result "C:\DatabaseBackup\db.bak" count as success.
		/// </summary>
		private void butBackupNow_Click(object sender, System.EventArgs e)
		{
			string thisBackupFolder = txtTransactionLogBackupFolder.Text;
			bool thisDeleteOnceCreated = false;
			if(chkDeleteBackupFileOnceCreated.Checked) thisDeleteOnceCreated = true;
			clsAccessVeldaria thisRecordHandler = new clsAccessVeldaria(thisDbType,thisDBConnectionString);
			string thisResult = thisRecordHandler.BackupDatabase(thisBackupFolder,thisDeleteOnceCreated);
			string thisMessage = "";
            if (thisResult.StartsWith(thisBackupFolder))
            {
                if (thisDeleteOnceCreated) thisMessage = "Backup File created (and then deleted): " + thisResult;
                else thisMessage = "Backup File created: " + thisResult;
            }
            else
                thisMessage = thisResult;
            MessageBox.Show(thisMessage);
		}

		/// <summary>
		/// Also fires when GetDatabaseBackupSettingsToUI changes Checked, so loading settings
		/// updates the field enablement too.
		/// </summary>
		private void chkAutomaticallyManageTransactionLogFile_CheckedChanged(object sender, System.EventArgs e)
		{
			SetManageTransactionLogSettings(chkAutomaticallyManageTransactionLogFile.Checked);
		}

		private void butUpdateLogFileSize_Click(object sender, System.EventArgs e)
		{
			long thisResult = UpdateLogFileSize(true);
			MessageBox.Show("The Transaction log file is currently: " + thisResult.ToString() + " MB");
		}

		/// <summary>
		/// Returns the size from GetLogFileSize in MB. The display flag decides whether the label
		/// is updated, and a size of 0 or less is shown as "unknown".
		/// </summary>
		public long UpdateLogFileSize(bool display)
		{
			clsAccessVeldaria thisRecordHandler = new clsAccessVeldaria(thisDbType,thisDBConnectionString);
			long thisSize = thisRecordHandler.GetLogFileSize();
			if(display)
			{
				if(thisSize > 0)
					lblTransactionLogSize.Text = thisSize.ToString() + " MB";
				else
					lblTransactionLogSize.Text = "unknown";
			}
			return thisSize;
		}

		/// <summary>
		/// Measures the log without touching the label, truncates it, then measures again and
		/// updates the label. A result of "1" means success; any other result is shown verbatim.
		/// For example, 500 MB before and 120 MB after reports a reduction of 380 MB, and -1 on
		/// either side is treated as an unknown size.
		/// </summary>
		private void butTruncateLogFile_Click(object sender, System.EventArgs e)
		{
			clsAccessVeldaria thisRecordHandler = new clsAccessVeldaria(thisDbType,thisDBConnectionString);
			long thisLogSizePre = UpdateLogFileSize(false);
			string thisResult = thisRecordHandler.TruncateLogFile();
			long thisLogSizePost = UpdateLogFileSize(true);
			string thisMessage = "";
			if(thisResult == "1") {
				// truncation was successful
				if(thisLogSizePre != -1 && thisLogSizePost != -1)
				{
					if(thisLogSizePost < thisLogSizePre)
						thisMessage = "The Transaction Log file has reduced in size from: " + thisLogSizePre.ToString() + " MB to " + thisLogSizePost.ToString() + " MB, a reduction of " + (thisLogSizePre-thisLogSizePost).ToString() + " MB";
					else if(thisLogSizePost == thisLogSizePre)
						thisMessage = "The Transaction Log file has remained the same size: " + thisLogSizePre.ToString() + " MB";
				}
				else
				{
					if(thisLogSizePost != -1)
						thisMessage = "The Transaction Log file is now: " + thisLogSizePost.ToString() + " MB";
					else
						thisMessage = "The Truncation was successfull";
				}
			}
			else
			{
				thisMessage = thisResult;
			}
			MessageBox.Show(thisMessage.ToString());
		}

		/// <summary>
		/// Turning the proxy on or off also switches the credential fields.
		/// </summary>
		private void chkUseProxy_CheckedChanged(object sender, System.EventArgs e)
		{
			SetProxySettings(chkUseProxy.Checked);
		}

		/// <summary>
		/// Passes Status rather than chkUseProxyCreds.Checked, so enabling the proxy also enables
		/// the domain, username and password boxes.
		/// </summary>
		public void SetProxySettings(bool Status)
		{
			txtProxyAddress.Enabled = Status;
			txtProxyPort.Enabled = Status;
			chkUseProxyCreds.Enabled = Status;
			SetProxyCredentialSettings(Status);
		}

		private void chkUseProxyCreds_CheckedChanged(object sender, System.EventArgs e)
		{
			SetProxyCredentialSettings(chkUseProxyCreds.Checked);
		}

		public void SetProxyCredentialSettings(bool Status)
		{
			txtProxyDomain.Enabled = Status;
			txtProxyUsername.Enabled = Status;
			txtProxyPassword.Enabled = Status;
		}

        /// <summary>
        /// Enables the key-provider fields by exact display name from cmbKeyProviderType. The first
        /// two named cases enable all four fields, the last named case enables only the Url, and
        /// "(None)" or any unknown name disables them all.
        /// </summary>
        public void SetKeyProviderSettings(string PmsProviderName)
        {
            switch (PmsProviderName)
            {
                case "Assa Abloy":
					txtKeyUrl.Enabled = true;
					txtKeyUsername.Enabled = true;
					txtKeyPassword.Enabled = true;
					txtKeyAccountName.Enabled = true;
                    break;
                case "4Suites":
					txtKeyUrl.Enabled = true;
					txtKeyUsername.Enabled = true;
					txtKeyPassword.Enabled = true;
					txtKeyAccountName.Enabled = true;
                    break;
                case "Salto":
					txtKeyUrl.Enabled = true;
					txtKeyUsername.Enabled = false;
					txtKeyPassword.Enabled = false;
					txtKeyAccountName.Enabled = false;
                    break;
                case "(None)":
                default:
					txtKeyUrl.Enabled = false;
					txtKeyUsername.Enabled = false;
					txtKeyPassword.Enabled = false;
					txtKeyAccountName.Enabled = false;
                    break;
            }
        }
		/// <summary>
		/// Sets the label text and field enablement for the chosen PMS display name. Every case
		/// writes both labels, so switching providers always resets their text. Any name that is
		/// not matched falls through to the case that disables everything.
		/// </summary>
		public void SetPmsProviderSettings(string PmsProviderName)
		{
			switch(PmsProviderName)
			{
				case "Roonsoft":
				{
					// This provider reads from a folder, so the Url box is relabelled "Folder:"
					// and all credential fields are disabled. The other cases set the label back
					// to "Url:".
					lblPmsUrl.Text = "Folder:";
					txtPmsUrl.Enabled = true;
					txtPmsServerDomain.Enabled = false;
					txtPmsUserName.Enabled = false;
					txtPmsPassword.Enabled = false;
                    lblOGUsername.Text = "OG Username:";
					txtPmsOgUsername.Enabled = false;
                    txtPmsOgPassword.Enabled = false;
					txtPmsDomain.Enabled = false;
					txtPmsChainCode.Enabled = false;
					txtPmsHotelCode.Enabled = false;

					chkPmsSyncSettings.Enabled = true;
					chkPmsSyncAvailability.Enabled = true;
					chkPmsSyncBookings.Enabled = true;
						
					txtPmsAvailabilitySyncLookBehind.Enabled = true;
					textBox9.Enabled = true;
					txtPmsBookingSyncLookAhead.Enabled = true;
					txtPmsBookingSyncLookBehind.Enabled = true;
						
					txtMinDurationBetweenSettingsSync.Enabled = true;
					txtMinDurationBetweenAvailabilitySync.Enabled = true;
					txtMinDurationBetweenBookingsSync.Enabled = true;
            
					chkPmsUseGuestConcept0.Enabled = false;
					chkPmsUseGuestConcept1.Enabled = false;
					chkPmsUseGuestConcept2.Enabled = false;
					chkPmsUseGuestConcept3.Enabled = false;
					chkPmsUseGuestConcept4.Enabled = false;
					chkPmsUseGuestConcept7.Enabled = false;
					chkPmsUseGuestConcept8.Enabled = false;
					break;
				}
				case "CMS":
				{
					lblPmsUrl.Text = "Url:";
					txtPmsUrl.Enabled = true;
					txtPmsServerDomain.Enabled = false;
					txtPmsUserName.Enabled = true;
					txtPmsPassword.Enabled = true;
                    txtPmsDomain.Enabled = false;
                    txtPmsChainCode.Enabled = false;
					txtPmsHotelCode.Enabled = true;

					// The OG Username label is reused as "RequesterId:" for this provider, and
					// only the first OG box is enabled.
					lblOGUsername.Text = "RequesterId:";
					txtPmsOgUsername.Enabled = true;
                    txtPmsOgPassword.Enabled = false;
					chkPmsSyncSettings.Enabled = true;
					chkPmsSyncAvailability.Enabled = true;
					chkPmsSyncBookings.Enabled = true;
						
					txtPmsAvailabilitySyncLookBehind.Enabled = true;
					textBox9.Enabled = true;
					txtPmsBookingSyncLookAhead.Enabled = true;
					txtPmsBookingSyncLookBehind.Enabled = true;
						
					txtMinDurationBetweenSettingsSync.Enabled = true;
					txtMinDurationBetweenAvailabilitySync.Enabled = true;
					txtMinDurationBetweenBookingsSync.Enabled = true;
            
					chkPmsUseGuestConcept0.Enabled = false;
					chkPmsUseGuestConcept1.Enabled = false;
					chkPmsUseGuestConcept2.Enabled = false;
					chkPmsUseGuestConcept3.Enabled = false;
					chkPmsUseGuestConcept4.Enabled = false;
					chkPmsUseGuestConcept7.Enabled = false;
					chkPmsUseGuestConcept8.Enabled = false;
					break;
				}
				case "Opera (v5)":
				{
					lblPmsUrl.Text = "Url:";
					txtPmsUrl.Enabled = true;
					txtPmsServerDomain.Enabled = false;
					txtPmsUserName.Enabled = true;
					txtPmsPassword.Enabled = true;
					lblOGUsername.Text = "OG Username:";
					txtPmsOgUsername.Enabled = false;
                    txtPmsOgPassword.Enabled = false;
					txtPmsDomain.Enabled = true;
					txtPmsChainCode.Enabled = true;
					txtPmsHotelCode.Enabled = true;
						
					chkPmsSyncSettings.Enabled = true;
					chkPmsSyncAvailability.Enabled = false;
					chkPmsSyncBookings.Enabled = true;

					txtPmsAvailabilitySyncLookBehind.Enabled = false;
					textBox9.Enabled = false;
					txtPmsBookingSyncLookAhead.Enabled = true;
					txtPmsBookingSyncLookBehind.Enabled = true;
						
					txtMinDurationBetweenSettingsSync.Enabled = true;
					txtMinDurationBetweenAvailabilitySync.Enabled = false;
					txtMinDurationBetweenBookingsSync.Enabled = true;

					chkPmsUseGuestConcept0.Enabled = true;
					chkPmsUseGuestConcept1.Enabled = true;
					chkPmsUseGuestConcept2.Enabled = true;
					chkPmsUseGuestConcept3.Enabled = true;
					chkPmsUseGuestConcept4.Enabled = true;
					chkPmsUseGuestConcept7.Enabled = true;
					chkPmsUseGuestConcept8.Enabled = true;
					break;
				}
				case "Opera (Cloud)":
				{
					lblPmsUrl.Text = "Url:";
					txtPmsUrl.Enabled = true;
					txtPmsServerDomain.Enabled = true;
					txtPmsUserName.Enabled = true;
					txtPmsPassword.Enabled = true;
					lblOGUsername.Text = "OG Username:";
					txtPmsOgUsername.Enabled = true;
					txtPmsOgPassword.Enabled = true;
					txtPmsDomain.Enabled = true;
					txtPmsChainCode.Enabled = true;
					txtPmsHotelCode.Enabled = true;
						
					chkPmsSyncSettings.Enabled = true;
					chkPmsSyncAvailability.Enabled = false;
					chkPmsSyncBookings.Enabled = true;

					txtPmsAvailabilitySyncLookBehind.Enabled = false;
					textBox9.Enabled = false;
					txtPmsBookingSyncLookAhead.Enabled = true;
					txtPmsBookingSyncLookBehind.Enabled = true;
						
					txtMinDurationBetweenSettingsSync.Enabled = true;
					txtMinDurationBetweenAvailabilitySync.Enabled = false;
					txtMinDurationBetweenBookingsSync.Enabled = true;

					chkPmsUseGuestConcept0.Enabled = true;
					chkPmsUseGuestConcept1.Enabled = true;
					chkPmsUseGuestConcept2.Enabled = true;
					chkPmsUseGuestConcept3.Enabled = true;
					chkPmsUseGuestConcept4.Enabled = true;
					chkPmsUseGuestConcept7.Enabled = true;
					chkPmsUseGuestConcept8.Enabled = true;
					break;
				}
				case "(None)":
				default:
				{
					lblPmsUrl.Text = "Url:";
					txtPmsUrl.Enabled = false;
					txtPmsServerDomain.Enabled = false;
					txtPmsUserName.Enabled = false;
					txtPmsPassword.Enabled = false;
					lblOGUsername.Text = "OG Username:";
					txtPmsOgUsername.Enabled = false;
					txtPmsOgPassword.Enabled = false;
					txtPmsDomain.Enabled = false;
					txtPmsChainCode.Enabled = false;
					txtPmsHotelCode.Enabled = false;

					chkPmsSyncSettings.Enabled = false;
					chkPmsSyncAvailability.Enabled = false;
					chkPmsSyncBookings.Enabled = false;

					txtPmsAvailabilitySyncLookBehind.Enabled = false;
					textBox9.Enabled = false;
					txtPmsBookingSyncLookAhead.Enabled = false;
					txtPmsBookingSyncLookBehind.Enabled = false;
						
					txtMinDurationBetweenSettingsSync.Enabled = false;
					txtMinDurationBetweenAvailabilitySync.Enabled = false;
					txtMinDurationBetweenBookingsSync.Enabled = false;
            
					chkPmsUseGuestConcept0.Enabled = false;
					chkPmsUseGuestConcept1.Enabled = false;
					chkPmsUseGuestConcept2.Enabled = false;
					chkPmsUseGuestConcept3.Enabled = false;
					chkPmsUseGuestConcept4.Enabled = false;
					chkPmsUseGuestConcept7.Enabled = false;
					chkPmsUseGuestConcept8.Enabled = false;
					break;
				}
			}
		}

		/// <summary>
		/// Same steps as butInternetSave_Click, including saving on success, but it also shows the
		/// test text when the test fails.
		/// </summary>
		private void butTestProxy_Click(object sender, System.EventArgs e)
		{
			clsInternetSettings thisSettings = new clsInternetSettings(thisDbType,thisDBConnectionString);
			if(chkUseProxy.Checked)
				thisSettings.UseProxy = true;
			else
				thisSettings.UseProxy = false;
			thisSettings.ProxyUrl = txtProxyAddress.Text;
			string thisPort = "80";
			try
			{
				thisPort = txtProxyPort.Text;
				thisSettings.ProxyPort = thisPort;
			}
			catch
			{
			}
			if(chkUseProxyCreds.Checked)
				thisSettings.UseProxyCredentials = true;
			else
				thisSettings.UseProxyCredentials = false;
			thisSettings.ProxyDomainName = txtProxyDomain.Text;
			thisSettings.ProxyUsername = txtProxyUsername.Text;
			thisSettings.ProxyPassword = txtProxyPassword.Text;
			thisSettings.ApplyInternetSettings();
			string test = thisSettings.TestInternetSettings();
			if(test == "Test Successful")
			{
				MessageBox.Show("Success; saving credentials",applicationName);
				thisSettings.DateTimeLastValidated = System.DateTime.Now;
				thisSettings.SaveInternetSettings(1,"");
			}
			else MessageBox.Show(test);
		}

		/// <summary>
		/// Opens the settings dialog modally. Only an OK result reloads the property list,
		/// selecting the id the dialog reports in thisPropertyId.
		/// </summary>
		private void butAddNewProperty_Click(object sender, System.EventArgs e)
		{
			clsInternetSettings thisSettings = new clsInternetSettings(thisDbType,thisDBConnectionString);
			frmVeldariaSettings frmSettings = new frmVeldariaSettings(thisSettings,thisDbType,thisDBConnectionString);
			frmSettings.ShowDialog(this);
			if(frmSettings.DialogResult == DialogResult.OK)
                GetPropertySettingsToUI(1,"",frmSettings.thisPropertyId);
		}

		/// <summary>
		/// Opens the dialog prefilled with the current id, site id and password, then reloads and
		/// reselects the same way as Add.
		/// </summary>
		private void butEditVeldariaCredentials_Click(object sender, System.EventArgs e)
		{
			clsInternetSettings thisSettings = new clsInternetSettings(thisDbType,thisDBConnectionString);
			frmVeldariaSettings frmSettings = new frmVeldariaSettings(CurrentPropertyId,
				lblVeldariaSiteId.Text,
				lblVeldariaPassword.Text,thisSettings,thisDbType,thisDBConnectionString);
			frmSettings.ShowDialog(this);
			if(frmSettings.DialogResult == DialogResult.OK)
				GetPropertySettingsToUI(1,"",frmSettings.thisPropertyId);
		}

		/// <summary>
		/// The Enabled check skips the programmatic changes made while GetPropertySettingsToUI
		/// fills the list. A user choice reloads by the selected text with id 0.
		/// </summary>
		private void cmbPropertys_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if(cmbPropertys.Enabled) GetPropertySettingsToUI(1,cmbPropertys.Text,0L);
		}

		/// <summary>
		/// Queries hotel information using the unsaved on-screen PMS settings. Only a successful
		/// response saves them for CurrentPropertyId.
		/// </summary>
		private void butVerifyPmsCredentials_Click(object sender, System.EventArgs e)
		{
			clsOperaInformation thisOpera = new clsOperaInformation();
			clsAppBase.pmsProviderIdType thisPmsProviderIdType = thisOpera.GetpmsProviderIdTypeFromDisplayName(cmbPmsProviderType.Text);
			clsPmsProviderSettings thisSettings = 
				GetPmsProviderSettingsFromUI();
			PmsAbstract.clsGetPmsRoomTypesResponse thisResponse = 
				thisOpera.QueryHotelInformation(thisSettings);
			if(thisResponse.thisError.Success > 0)
			{
				MessageBox.Show("Success; saving credentials",applicationName);
				SavePmsSettings();
			}
			else
				MessageBox.Show("Error:" +  thisResponse.thisError.ErrorMessage,applicationName);
		}

		/// <summary>
		/// Looks up the property record, with its providers, only when CurrentPropertyId is
		/// positive, then reads the authentication data from record 0.
		/// </summary>
		public AppBase.VeldariaSync.thisVeldariaSyncRequestPropertyAuthentication GetPropertyAuthentication()
		{
			clsInternetSettings thisSettings = new clsInternetSettings(thisDbType,thisDBConnectionString);
			int numInternetRecords = thisSettings.LoadSettings();

			clsProperty thisProperty = new clsProperty(thisDbType,thisDBConnectionString);
			int thisRecord = 0;
			if(CurrentPropertyId > 0)
				thisRecord = thisProperty.GetByPropertyIdWithProviders(Convert.ToInt64(CurrentPropertyId));
            
			clsAccessVeldaria thisRecordHandler = new clsAccessVeldaria(thisDbType,thisDBConnectionString);
			AppBase.VeldariaSync.thisVeldariaSyncRequestPropertyAuthentication thisPropertyAuthentication = thisProperty.my_PropertyAuthentication(0);
			return thisPropertyAuthentication;
		}

		/// <summary>
		/// Exposes the ThirdPartyAuthentication value of a freshly built clsAccessVeldaria.
		/// </summary>
		public AppBase.VeldariaSync.thisVeldariaSyncRequestThirdPartyAuthentication GetThirdPartyAuthentication()
		{
			clsAccessVeldaria thisRecordHandler = new clsAccessVeldaria(thisDbType,thisDBConnectionString);
			AppBase.VeldariaSync.thisVeldariaSyncRequestThirdPartyAuthentication thisThirdPartyAuthentication = thisRecordHandler.ThirdPartyAuthentication;
			return thisThirdPartyAuthentication;
		}

		/// <summary>
		/// Unlike butSendDoors_Click, this uses the PMS settings saved in the database for
		/// CurrentPropertyId, not the on-screen fields. Unsaved edits are therefore not sent.
		/// </summary>
		private void butSendRoomTypes_Click(object sender, System.EventArgs e)
		{
			clsInternetSettings thisSettings = new clsInternetSettings(thisDbType,thisDBConnectionString);
			int numInternetRecords = thisSettings.LoadSettings();

			clsProperty thisProperty = new clsProperty(thisDbType,thisDBConnectionString);
			int thisRecord = 0;
			if(CurrentPropertyId > 0)
				thisRecord = thisProperty.GetByPropertyIdWithProviders(Convert.ToInt64(CurrentPropertyId));

			clsAccessVeldaria thisRecordHandler = new clsAccessVeldaria(thisDbType,thisDBConnectionString);
			AppBase.VeldariaSync.thisVeldariaSyncRequestPropertyAuthentication thisPropertyAuthentication = thisProperty.my_PropertyAuthentication(0);
			AppBase.VeldariaSync.thisVeldariaSyncRequestThirdPartyAuthentication thisThirdPartyAuthentication = thisRecordHandler.ThirdPartyAuthentication;
			clsPmsProviderSettings thisPmsProvider = thisProperty.my_PmsProviderSettings(0);
            DalroBex.clsSetRoomTypesResponse thisResponse = thisRecordHandler.UpdateRoomTypesOnServerFromPms(thisPropertyAuthentication, thisThirdPartyAuthentication, thisPmsProvider, thisSettings, CurrentPropertyId);
			// Both a Success value of 1 and a non-null result object are required before reporting
			// success.
			if(thisResponse.thisError.Success == 1 && thisResponse.thisSetRoomTypesResult != null)
			{
				MessageBox.Show("PMS Room Types Configuration successfully uploaded to Server.");
			}
			else
			{
                MessageBox.Show("Failed to upload PMS Room Types to Server with Message: " + thisResponse.thisError.ErrorMessage + "\r\nthissResponse: \r\nSuccess: " + thisResponse.thisError.Success.ToString() + "\r\nErrorMessage: " + thisResponse.thisError.ErrorMessage + "\r\nRequest: " + thisResponse.thisError.RequestBody + "\r\nRawResponse: " + thisResponse.thisError.RawResponse + crLf);
			}
		}

		/// <summary>
		/// Same lookup pattern as the room-type upload, calling UpdateRoomsAndRoomTypesFromPms with
		/// the saved PMS settings.
		/// </summary>
		private void butSendRooms_Click(object sender, System.EventArgs e)
		{
			clsInternetSettings thisSettings = new clsInternetSettings(thisDbType,thisDBConnectionString);
			int numInternetRecords = thisSettings.LoadSettings();

			clsProperty thisProperty = new clsProperty(thisDbType,thisDBConnectionString);
			int thisRecord = 0;
			if(CurrentPropertyId > 0)
				thisRecord = thisProperty.GetByPropertyIdWithProviders(Convert.ToInt64(CurrentPropertyId));

			clsAccessVeldaria thisRecordHandler = new clsAccessVeldaria(thisDbType,thisDBConnectionString);
			AppBase.VeldariaSync.thisVeldariaSyncRequestPropertyAuthentication thisPropertyAuthentication = thisProperty.my_PropertyAuthentication(0);
			AppBase.VeldariaSync.thisVeldariaSyncRequestThirdPartyAuthentication thisThirdPartyAuthentication = thisRecordHandler.ThirdPartyAuthentication;
			clsPmsProviderSettings thisPmsProvider = thisProperty.my_PmsProviderSettings(0);
			DalroBex.clsSetRoomsResponse thisResponse = thisRecordHandler.UpdateRoomsAndRoomTypesFromPms(thisPropertyAuthentication,thisThirdPartyAuthentication,thisPmsProvider,thisSettings,CurrentPropertyId);
			if(thisResponse.thisError.Success == 1 && thisResponse.thisSetRoomsResult != null)
			{
				MessageBox.Show("PMS Room Configuration successfully uploaded to Server.");
			}
			else
			{
				MessageBox.Show("Failed to upload PMS Rooms to Server with Message: " + thisResponse.thisError.ErrorMessage + "\r\nthissResponse: \r\nSuccess: " + thisResponse.thisError.Success.ToString() + "\r\nErrorMessage: " + thisResponse.thisError.ErrorMessage + "\r\nRequest: " + thisResponse.thisError.RequestBody + "\r\nRawResponse: " + thisResponse.thisError.RawResponse + crLf);
			}
		}

		/// <summary>
		/// Syncs bookings for CurrentPropertyId using the look-ahead and look-behind days saved in
		/// the database, not the on-screen values.
		/// </summary>
		private void butSyncBookings_Click(object sender, System.EventArgs e)
		{
			clsInternetSettings thisSettings = new clsInternetSettings(thisDbType,thisDBConnectionString);
			int numInternetRecords = thisSettings.LoadSettings();

			clsProperty thisProperty = new clsProperty(thisDbType,thisDBConnectionString);
			int thisRecord = 0;
			if(CurrentPropertyId > 0)
				thisRecord = thisProperty.GetByPropertyIdWithProviders(Convert.ToInt64(CurrentPropertyId));

			clsAccessVeldaria thisRecordHandler = new clsAccessVeldaria(thisDbType,thisDBConnectionString);
			clsAppBase thisAppBase = new clsAppBase();
			AppBase.VeldariaSync.thisVeldariaSyncRequestPropertyAuthentication thisPropertyAuthentication = thisProperty.my_PropertyAuthentication(0);
			AppBase.VeldariaSync.thisVeldariaSyncRequestThirdPartyAuthentication thisThirdPartyAuthentication = thisRecordHandler.ThirdPartyAuthentication;
			clsPmsProviderSettings thisPmsProvider = thisProperty.my_PmsProviderSettings(0);

			int thisBookingsSyncLookBehind = thisProperty.my_PmsProvider_BookingsSyncLookBehind(0);
			int thisBookingsSyncLookAhead = thisProperty.my_PmsProvider_BookingsSyncLookAhead(0);
			// Counts back from today's date index by the look-behind days. For example, index 1000
			// with 7 days behind starts at 993.
			int startDate = thisAppBase.GetDateIndex(System.DateTime.UtcNow) - thisBookingsSyncLookBehind;
			int endDate = thisBookingsSyncLookAhead + thisBookingsSyncLookBehind;
			bool just1 = false;
			DalroBex.clsBookingSyncResponse thisResponse = thisRecordHandler.BookingSync(CurrentPropertyId,startDate,endDate,just1);
			// On success, summarises counts from the booking summary, the full-booking update and
			// the post-to-server steps.
			if(thisResponse.thisError.Success == 1)
			{
				string thisMessage = "Bookings Successfully Synced with Server." 
					+ "\r\n" + thisResponse.thisSyncFutureBookingSummaryResponse.numNewBookings.ToString() + " new bookings found in the Booking Summary"
					+ "\r\n" + thisResponse.thisSyncFutureBookingSummaryResponse.numChangedBookings.ToString() + " changed bookings found in the Booking Summary"
					+ "\r\n" + thisResponse.thisSyncFutureBookingSummaryResponse.numUnchangedBookings.ToString() + " unchanged bookings found in the Booking Summary"
					+ "\r\n" + thisResponse.thisUpdateFullBookingsResponse.numChangedBookings.ToString() + " changed bookings found in the Full Booking Update"
					+ "\r\n" + thisResponse.thisUpdateFullBookingsResponse.numUnchangedBookings.ToString() + " unchanged bookings found in the Full Booking Update"
					+ "\r\n" + thisResponse.thisPostBookingsResponse.numBookingsNeedingToBeSent.ToString() + " changed bookings needed to be sent to the server"
					+ "\r\n" + thisResponse.thisPostBookingsResponse.numBookingsSuccessfullySent.ToString() + " changed bookings successfully sent to the server"
					+ "\r\n" + thisResponse.thisPostBookingsResponse.numBookingsUnsuccessfullySent.ToString() + " changed bookings not successfully sent to the server"
					+ "\r\n";
				MessageBox.Show(thisMessage);
			}
			else
			{
				MessageBox.Show("Failed to sync bookings with Server with Message: " + thisResponse.thisError.ErrorMessage + "\r\nthissResponse: \r\nSuccess: " + thisResponse.thisError.Success.ToString() + "\r\nErrorMessage: " + thisResponse.thisError.ErrorMessage + "\r\nRequest: " + thisResponse.thisError.RequestBody + "\r\nRawResponse: " + thisResponse.thisError.RawResponse + crLf);
			}
		}

		/// <summary>
		/// An unparsable row count resets the text box to 1000 before exporting. ExportAppLog's
		/// return value is shown as the number of rows written.
		/// </summary>
		private void butExportData_Click(object sender, System.EventArgs e)
		{
			int thisNumRows = MaxLogItems;
			try
			{
				thisNumRows = Convert.ToInt32(txtNumRows.Text);
			}
			catch(Exception ex)
			{
				thisNumRows = MaxLogItems;
				txtNumRows.Text = thisNumRows.ToString();
			}
			clsAccessVeldaria thisRecordHandler = new clsAccessVeldaria(thisDbType,thisDBConnectionString);
			string thisFileName = txtExportFile.Text;
			MessageBox.Show(thisRecordHandler.ExportAppLog(thisNumRows,thisFileName) + " rows of log data saved to " + thisFileName);
		}

		/// <summary>
		/// Saves both provider sections for CurrentPropertyId without checking credentials; the
		/// Verify buttons are the checked path.
		/// </summary>
		private void butPmsSave_Click(object sender, System.EventArgs e)
		{
			SaveKeySettings();
			SavePmsSettings();
			MessageBox.Show("Settings Saved");
		}

		/// <summary>
		/// Discards edits by reloading the property whose name is selected in the combo.
		/// </summary>
		private void butPmsCancel_Click(object sender, System.EventArgs e)
		{
			GetPropertySettingsToUI(1,cmbPropertys.Text,0L);
		}

		/// <summary>
		/// Acts only when a property is selected and its record exists, and only if the user
		/// answers Yes; No and Cancel do nothing. After Remove and Save it reruns the Load handler,
		/// which ignores its null arguments, reloads every tab and resets the timer to 60 s.
		/// </summary>
		private void butRemoveProperty_Click(object sender, System.EventArgs e)
		{
			if(CurrentPropertyId > 0)
			{
				clsProperty thisProperty = new clsProperty(thisDbType,thisDBConnectionString);
				int rc = thisProperty.GetByPropertyId(Convert.ToInt64(CurrentPropertyId));
				if(rc > 0)
				{
					string thisPropertyName = thisProperty.my_PropertyName(0);
					DialogResult dr = MessageBox.Show("Are you sure you want to Remove " + thisPropertyName + "?",applicationName,MessageBoxButtons.YesNoCancel);
					if(dr == DialogResult.Yes)
					{
						thisProperty.Remove(Convert.ToInt64(CurrentPropertyId),1,"");
						thisProperty.Save();
						this.frmVeldaRiaync_Load(null,null);
					}
				}
			}
		}

		/// <summary>
		/// Produces keys that GetDatabaseSettingsToUI recognises, so saved values round-trip into
		/// the same fields. For example:
		/// "UID=u;PASSWORD=p;SERVER=s;TRUSTED_CONNECTION=yes;DATABASE=d;CONNECTION TIMEOUT=30",
		/// with no closing separator.
		/// </summary>
		public string GetConnectionStringFromFields()
		{
			string newCon = "";
			newCon = "UID=" + txtConUid.Text + ";";
			newCon = newCon + "PASSWORD=" + txtConPassword.Text + ";";
			newCon = newCon + "SERVER=" + txtConServer.Text + ";";
			newCon = newCon + "TRUSTED_CONNECTION=" + txtConTrusted.Text + ";";
			newCon = newCon + "DATABASE=" + txtConDatabase.Text + ";";
			newCon = newCon + "CONNECTION TIMEOUT=" + txtConTimeout.Text;
			return newCon;
		}

		/// <summary>
		/// Writes the built string to the registry, then reads it back and compares
		/// case-insensitively to confirm the write. The form keeps using thisDBConnectionString
		/// until a later registry read (constructor, Load or butCancelDB_Click).
		/// </summary>
		private void butConUpdateNow_Click(object sender, System.EventArgs e)
		{
			clsAppBase thisAppBase = new clsAppBase();

			bool ok = true;
			string thisError = "";
			string newCon = GetConnectionStringFromFields();
			try
			{
				ok = thisAppBase.writeRegKey("LocalDb" , newCon);
				if (ok)
				{
					string readCon = thisAppBase.readRegKey("LocalDb");
					// A null read-back throws here. The catch turns that into a failure message
					// with the error details.
					if (readCon.ToLower() != newCon.ToLower())
					{
						ok = false;
						thisError = "Read Connection String: " + readCon + " does not match new Connection String: " + newCon;
					}
				}
			}
			catch(Exception ex)
			{
				ok = false;
				thisError = GetGeneralUsefulErrorData(ex);
			}
			if (ok)
			{
				MessageBox.Show("Success");
			}
			else
			{
				MessageBox.Show("Failed: " + thisError);
			}
		}

		/// <summary>
		/// Tests the entered values without saving them, by reading up to MaxLogItems log rows. Any
		/// exception becomes the error shown; otherwise it reports success.
		/// </summary>
		private void butConCheck_Click(object sender, System.EventArgs e)
		{
			string newCon = GetConnectionStringFromFields();
			string thisError = "";
			try
			{
				clsAppLog thisAppLog = new clsAppLog(thisDbType,newCon);
				int numRecords = thisAppLog.GetLatestRecords(MaxLogItems);
			}
			catch (Exception ex)
			{
				thisError = GetGeneralUsefulErrorData(ex);
			}
			if (thisError == "")
				MessageBox.Show("Success");
			else
				MessageBox.Show("Error: " + thisError);
		}

		/// <summary>
		/// Reloads the saved registry string into memory, then back into the fields, discarding
		/// unsaved edits.
		/// </summary>
		private void butCancelDB_Click(object sender, System.EventArgs e)
		{
			clsAppBase thisAppBase = new clsAppBase();
			string thisAppDb = thisAppBase.readRegKey("LocalDb");
			if(thisAppDb != null && thisAppDb != "") thisDBConnectionString = thisAppDb;

			GetDatabaseSettingsToUI();
			MessageBox.Show("Last Saved Database Connection Settings reloaded");
		}

		/// <summary>
		/// A successful refresh returns "N records returned", which is non-empty and so is always
		/// shown. DoUpdates then restarts the timer countdown.
		/// </summary>
		private void butRefresh_Click(object sender, System.EventArgs e)
		{
			string thisError = RefreshAppLog(1);
			if(thisError != "")
				MessageBox.Show(thisError);
			DoUpdates();
		}

		private void butRefreshServices_Click(object sender, System.EventArgs e)
		{
			GetServiceStatusToUI();
			MessageBox.Show("Refresh of Services Completed");
		}


		/// <summary>
		/// Reports success only when StopService returns Stopped; any other status counts as
		/// failure. The status tab is refreshed afterwards either way. The other stop handlers
		/// follow the same pattern.
		/// </summary>
		private void butStopBookingSync_Click(object sender, System.EventArgs e)
		{
			string commandName = "Stop";
			string serviceName = "VeldariaSync BookingSync";
			ServiceControllerStatus sStatus = clsGeneralBase.StopService(serviceName,MaxLogItems);
			StringBuilder msg = new StringBuilder("Attempt to " + commandName + " " + serviceName);
			if(sStatus == ServiceControllerStatus.Stopped)
				msg.Append(" was successful.");
			else
				msg.Append(" failed.");
			MessageBox.Show(msg.ToString());
			GetServiceStatusToUI();
		}

		/// <summary>
		/// Same stop pattern, applied to the general sync service.
		/// </summary>
		private void butStopGeneralSync_Click(object sender, System.EventArgs e)
		{
			string commandName = "Stop";
			string serviceName = "VeldariaSync GeneralSync";
			ServiceControllerStatus sStatus = clsGeneralBase.StopService(serviceName,MaxLogItems);
			StringBuilder msg = new StringBuilder("Attempt to " + commandName + " " + serviceName);
			if(sStatus == ServiceControllerStatus.Stopped)
				msg.Append(" was successful.");
			else
				msg.Append(" failed.");
			MessageBox.Show(msg.ToString());
			GetServiceStatusToUI();
		}

		/// <summary>
		/// Same stop pattern, applied to the JIT sync service.
		/// </summary>
		private void butStopJITSync_Click(object sender, System.EventArgs e)
		{
			string commandName = "Stop";
			string serviceName = "VeldariaSync JITSync";
			ServiceControllerStatus sStatus = clsGeneralBase.StopService(serviceName,MaxLogItems);
			StringBuilder msg = new StringBuilder("Attempt to " + commandName + " " + serviceName);
			if(sStatus == ServiceControllerStatus.Stopped)
				msg.Append(" was successful.");
			else
				msg.Append(" failed.");
			MessageBox.Show(msg.ToString());
			GetServiceStatusToUI();
		}

		/// <summary>
		/// Reports success only when StartService returns Running. A start that is still pending
		/// counts as failed.
		/// </summary>
		private void butStartBookingSync_Click(object sender, System.EventArgs e)
		{
			string commandName = "Start";
			string serviceName = "VeldariaSync BookingSync";
			ServiceControllerStatus sStatus = clsGeneralBase.StartService(serviceName,MaxLogItems);
			StringBuilder msg = new StringBuilder("Attempt to " + commandName + " " + serviceName);
			if(sStatus == ServiceControllerStatus.Running)
				msg.Append(" was successful.");
			else
				msg.Append(" failed.");
			MessageBox.Show(msg.ToString());
			GetServiceStatusToUI();
		}

		/// <summary>
		/// Same start pattern, applied to the general sync service.
		/// </summary>
		private void butStartGeneralSync_Click(object sender, System.EventArgs e)
		{
			string commandName = "Start";
			string serviceName = "VeldariaSync GeneralSync";
			ServiceControllerStatus sStatus = clsGeneralBase.StartService(serviceName,MaxLogItems);
			StringBuilder msg = new StringBuilder("Attempt to " + commandName + " " + serviceName);
			if(sStatus == ServiceControllerStatus.Running)
				msg.Append(" was successful.");
			else
				msg.Append(" failed.");
			MessageBox.Show(msg.ToString());
			GetServiceStatusToUI();
		}

		/// <summary>
		/// Same start pattern, applied to the JIT sync service.
		/// </summary>
		private void butStartJITSync_Click(object sender, System.EventArgs e)
		{
			string commandName = "Start";
			string serviceName = "VeldariaSync JITSync";
			ServiceControllerStatus sStatus = clsGeneralBase.StartService(serviceName,MaxLogItems);
			StringBuilder msg = new StringBuilder("Attempt to " + commandName + " " + serviceName);
			if(sStatus == ServiceControllerStatus.Running)
				msg.Append(" was successful.");
			else
				msg.Append(" failed.");
			MessageBox.Show(msg.ToString());
			GetServiceStatusToUI();
		}

		/// <summary>
		/// Passes 5000 to RestartService where stop and start pass MaxLogItems. Success again means
		/// a Running status.
		/// </summary>
		private void butRestartBookingSync_Click(object sender, System.EventArgs e)
		{
			string commandName = "Restart";
			string serviceName = "VeldariaSync BookingSync";
			ServiceControllerStatus sStatus = clsGeneralBase.RestartService(serviceName,5000);
			StringBuilder msg = new StringBuilder("Attempt to " + commandName + " " + serviceName);
			if(sStatus == ServiceControllerStatus.Running)
				msg.Append(" was successful.");
			else
				msg.Append(" failed.");
			MessageBox.Show(msg.ToString());
			GetServiceStatusToUI();
		}

		/// <summary>
		/// Same restart pattern, applied to the general sync service.
		/// </summary>
		private void butRestartGeneralSync_Click(object sender, System.EventArgs e)
		{
			string commandName = "Restart";
			string serviceName = "VeldariaSync GeneralSync";
			ServiceControllerStatus sStatus = clsGeneralBase.RestartService(serviceName,5000);
			StringBuilder msg = new StringBuilder("Attempt to " + commandName + " " + serviceName);
			if(sStatus == ServiceControllerStatus.Running)
				msg.Append(" was successful.");
			else
				msg.Append(" failed.");
			MessageBox.Show(msg.ToString());
			GetServiceStatusToUI();
		}

		/// <summary>
		/// Same restart pattern, applied to the JIT sync service.
		/// </summary>
		private void butRestartJITSync_Click(object sender, System.EventArgs e)
		{
			string commandName = "Restart";
			string serviceName = "VeldariaSync JITSync";
			ServiceControllerStatus sStatus = clsGeneralBase.RestartService(serviceName,5000);
			StringBuilder msg = new StringBuilder("Attempt to " + commandName + " " + serviceName);
			if(sStatus == ServiceControllerStatus.Running)
				msg.Append(" was successful.");
			else
				msg.Append(" failed.");
			MessageBox.Show(msg.ToString());
			GetServiceStatusToUI();
		}

		/// <summary>
		/// A user change of provider immediately re-applies that provider's field layout.
		/// </summary>
		private void cmbPmsProviderType_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			SetPmsProviderSettings(cmbPmsProviderType.Text);
		}

		/// <summary>
		/// Same for key providers: the field enablement follows the newly chosen name.
		/// </summary>
		private void cmbKeyProviderType_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			SetKeyProviderSettings(cmbKeyProviderType.Text);
		}

		private void btnSyncAvailabilityToDB_Click(object sender, System.EventArgs e)
        {
            clsInternetSettings thisSettings = new clsInternetSettings(thisDbType,thisDBConnectionString);
            int numInternetRecords = thisSettings.LoadSettings();

            clsProperty thisProperty = new clsProperty(thisDbType,thisDBConnectionString);
            int thisRecord = 0;
            if (CurrentPropertyId > 0)
                thisRecord = thisProperty.GetByPropertyIdWithProviders(Convert.ToInt64(CurrentPropertyId));

            clsAccessVeldaria thisRecordHandler = new clsAccessVeldaria(thisDbType,thisDBConnectionString);
            AppBase.VeldariaSync.thisVeldariaSyncRequestPropertyAuthentication thisPropertyAuthentication = thisProperty.my_PropertyAuthentication(0);
            AppBase.VeldariaSync.thisVeldariaSyncRequestThirdPartyAuthentication thisThirdPartyAuthentication = thisRecordHandler.ThirdPartyAuthentication;
            clsPmsProviderSettings thisPmsProvider = thisProperty.my_PmsProviderSettings(0);
			DalroBex.clsSetAvailabilityResponse thisResponse = thisRecordHandler.UpdateAvailabilityOnServerFromPMS(thisPropertyAuthentication,thisThirdPartyAuthentication,thisPmsProvider, thisSettings, 9, true);
			if (thisResponse.thisError.Success == 1)
			{
                MessageBox.Show("Availability sync successfully");
			}
			else
			{
                MessageBox.Show("Error while availability sync");
			}
		}

		/// <summary>
		/// With automatic management on, an empty folder is rejected before anything is saved.
		/// Otherwise the folder is created if it is missing, and any creation error blocks the
		/// save. With management off and an empty folder, CreateDirectory throws ArgumentException,
		/// which is reported the same way.
		/// </summary>
		private void butTransactionLogSave_Click(object sender, System.EventArgs e)
		{
			string thisBackupFolder = txtTransactionLogBackupFolder.Text;
			bool thisDeleteOnceCreated = false;
			if(chkAutomaticallyManageTransactionLogFile.Checked) thisDeleteOnceCreated = true;
			bool error = false;
			if(thisDeleteOnceCreated && thisBackupFolder == "")
			{
				error = true;
				MessageBox.Show("Please specify the Backup Folder");
			}
			else
			{
				try
				{
					if (!System.IO.Directory.Exists(thisBackupFolder))
						System.IO.Directory.CreateDirectory(thisBackupFolder);
				}
				catch(Exception ex)
				{
					error = true;
					MessageBox.Show("Error trying to create backup folder: " + GetGeneralUsefulErrorData(ex));
				}
			}
			if(!error)
			{
				SaveDatabaseBackupSettings();
				MessageBox.Show("Manage Transaction Log Settings Saved");
			}
		}

		/// <summary>
		/// Discards unsaved edits by reloading the stored backup settings, or the defaults if none
		/// are stored.
		/// </summary>
		private void butTransactionLogCancel_Click(object sender, System.EventArgs e)
		{
			GetDatabaseBackupSettingsToUI(1);
			MessageBox.Show("Last Saved Manage Transaction Log Settings reloaded");
		}
	}
}
