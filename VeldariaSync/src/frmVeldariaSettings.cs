/*
 * Adds or edits one Veldaria property through a small dialog whose controls are placed in code.
 * The edit constructor chains to the add constructor, so every control exists before it fills the
 * fields. On OK the credentials are checked first. Only a successful check leads to a database
 * write and a DialogResult of OK; otherwise the dialog stays open and nothing changes.
 */
using System;
using System.Windows.Forms;
using AppBase;
using DalroBex;

namespace VeldariaSync
{
	/// <summary>
	/// The property dialog opened by the Add and Edit buttons: the property's name and its
	/// Veldaria id and password. OK checks the credentials with Veldaria, then adds the property
	/// (or modifies the one being edited) in tblProperty and leaves its id in thisPropertyId.
	/// </summary>
	public class frmVeldariaSettings : System.Windows.Forms.Form
	{
		/// <summary>
		/// Zero stands for a new property; the edit constructor sets an existing id, and OK
		/// replaces zero with the id of the added row.
		/// </summary>
		public long thisPropertyId = 0;
		private clsInternetSettings thisInternetSettings;
		private clsRecordHandler.databaseType thisDbType;
		private string thisDBConnectionString;

		private Label lblPropertyName = new Label();
		private TextBox txtPropertyName = new TextBox();
		private Label lblVeldariaPropertyId = new Label();
		private TextBox txtVeldariaPropertyId = new TextBox();
		private Label lblVeldariaPassword = new Label();
		private TextBox txtVeldariaPassword = new TextBox();
		private Button butOK = new Button();
		private Button butCancel = new Button();

		public frmVeldariaSettings(clsInternetSettings InternetSettings, clsRecordHandler.databaseType DbType, string DBConnectionString)
		{
			thisInternetSettings = InternetSettings;
			thisDbType = DbType;
			thisDBConnectionString = DBConnectionString;
			InitializeComponent();
		}

		public frmVeldariaSettings(long PropertyId, string VeldariaPropertyId, string VeldariaPassword, clsInternetSettings InternetSettings, clsRecordHandler.databaseType DbType, string DBConnectionString)
			: this(InternetSettings, DbType, DBConnectionString)
		{
			thisPropertyId = PropertyId;
			txtVeldariaPropertyId.Text = VeldariaPropertyId;
			txtVeldariaPassword.Text = VeldariaPassword;
			clsProperty thisProperty = new clsProperty(thisDbType, thisDBConnectionString);
			// If no row is found, the name stays empty and the id matches nothing, so OK adds a
			// new property instead of editing.
			if (thisProperty.GetByPropertyId(PropertyId) > 0)
				txtPropertyName.Text = thisProperty.my_PropertyName(0);
		}

		/// <summary>
		/// OK has no DialogResult of its own, so its handler can keep the dialog open after a
		/// failed check; Cancel closes with DialogResult.Cancel, also on Escape.
		/// </summary>
		private void InitializeComponent()
		{
			this.Text = "Veldaria Property";
			this.ClientSize = new System.Drawing.Size(320, 150);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.StartPosition = FormStartPosition.CenterParent;
			this.AcceptButton = butOK;
			this.CancelButton = butCancel;
			AddRow(lblPropertyName, "Property Name:", txtPropertyName, 12);
			AddRow(lblVeldariaPropertyId, "Veldaria Site Id:", txtVeldariaPropertyId, 42);
			AddRow(lblVeldariaPassword, "Password:", txtVeldariaPassword, 72);
			txtVeldariaPassword.PasswordChar = '*';
			butOK.Text = "OK";
			butOK.Location = new System.Drawing.Point(152, 110);
			butOK.Click += new EventHandler(butOK_Click);
			butCancel.Text = "Cancel";
			butCancel.Location = new System.Drawing.Point(233, 110);
			butCancel.DialogResult = DialogResult.Cancel;
			this.Controls.Add(butOK);
			this.Controls.Add(butCancel);
		}

		/// <summary>
		/// Rows sit 30 pixels apart at 12, 42 and 72, with each label 3 pixels lower; text boxes
		/// run from x 115 to 308, leaving a 12-pixel margin in the 320-wide form.
		/// </summary>
		private void AddRow(Label thisLabel, string thisCaption, TextBox thisTextBox, int top)
		{
			thisLabel.Text = thisCaption;
			thisLabel.Location = new System.Drawing.Point(12, top + 3);
			thisLabel.Size = new System.Drawing.Size(100, 20);
			thisTextBox.Location = new System.Drawing.Point(115, top);
			thisTextBox.Size = new System.Drawing.Size(193, 20);
			this.Controls.Add(thisLabel);
			this.Controls.Add(thisTextBox);
		}

		private void butOK_Click(object sender, EventArgs e)
		{
			clsAccessVeldaria thisAccessVeldaria = new clsAccessVeldaria(thisDbType, thisDBConnectionString);
			clsVeldariaPollResponse thisResponse = thisAccessVeldaria.CheckCredentials(thisInternetSettings, txtVeldariaPropertyId.Text, txtVeldariaPassword.Text);
			// Returning here leaves the database untouched and the dialog open for another try.
			if (thisResponse.thisError.Success < 1)
			{
				MessageBox.Show("Error:" + thisResponse.thisError.ErrorMessage, frmVeldaRiaync.applicationName);
				return;
			}
			string now = DateTime.Now.ToString();
			clsProperty thisProperty = new clsProperty(thisDbType, thisDBConnectionString);
			// Provider ids and types and the first-validated and last-failed times are read back
			// from the stored row, so Modify writes them unchanged.
			if (thisPropertyId > 0 && thisProperty.GetByPropertyId(thisPropertyId) > 0)
			{
				thisProperty.Modify(thisPropertyId, thisProperty.my_PmsProviderId(0), thisProperty.my_KeyProviderId(0), thisProperty.my_PmsProviderType(0), thisProperty.my_KeyProviderType(0),
					txtPropertyName.Text, txtVeldariaPropertyId.Text, txtVeldariaPassword.Text, thisProperty.my_DateTimeFirstValidated(0), now, thisProperty.my_DateTimeLastFailedToContact(0), 1, "");
				thisProperty.Save();
			}
			else
			{
				thisProperty.Add(0, 0, 0, 0, txtPropertyName.Text, txtVeldariaPropertyId.Text, txtVeldariaPassword.Text, now, now, "", 1, "");
				thisProperty.Save();
				// Read after Save and used as the key for both settings rows written below.
				thisPropertyId = thisProperty.LastIdAdded();
				// Its key and PMS providers start as (None): clsProperty.LoadSettings reads a property
				// with both, as the property it creates itself has.
				thisProperty.SaveKeySettings(thisPropertyId, 0, "", "", "", "", "", "");
				// Sync intervals and look-behind and look-ahead windows take the class defaults;
				// the other numbers start at zero.
				thisProperty.SavePmsSettings(thisPropertyId, 0, "", "", "", "", "", "", "", "", "", 0, 0, 0,
					thisProperty.DefaultMinDurationBetweenRoomsSync, thisProperty.DefaultMinDurationBetweenAvailabilitySync, thisProperty.DefaultMinDurationBetweenBookingsSync,
					thisProperty.DefaultAvailabilitySyncLookBehind, thisProperty.DefaultAvailabilitySyncLookAhead, thisProperty.DefaultBookingsSyncLookBehind, thisProperty.DefaultBookingsSyncLookAhead,
					0, 0, 0, 0, 0, 0, 0, 0, 0);
			}
			this.DialogResult = DialogResult.OK;
			this.Close();
		}
	}
}
