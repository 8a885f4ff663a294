namespace CMSTest
{
    partial class Form1
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelSettings = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.txtServerAddress = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtHotelCode = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtOgUsername = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.numProviderType = new System.Windows.Forms.NumericUpDown();
            this.label5 = new System.Windows.Forms.Label();
            this.txtUsername = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtPassword = new System.Windows.Forms.TextBox();
            this.btnPing = new System.Windows.Forms.Button();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPageHotel = new System.Windows.Forms.TabPage();
            this.tabPageReservations = new System.Windows.Forms.TabPage();
            this.tabPageProfiles = new System.Windows.Forms.TabPage();
            this.tabPageTours = new System.Windows.Forms.TabPage();
            this.tabPagePurchases = new System.Windows.Forms.TabPage();
            this.lblRequest = new System.Windows.Forms.Label();
            this.txtRequest = new System.Windows.Forms.TextBox();
            this.lblResponse = new System.Windows.Forms.Label();
            this.txtResponse = new System.Windows.Forms.TextBox();
            this.groupBoxAvailability = new System.Windows.Forms.GroupBox();
            this.label7 = new System.Windows.Forms.Label();
            this.dateTimePickerStartDate = new System.Windows.Forms.DateTimePicker();
            this.label8 = new System.Windows.Forms.Label();
            this.dateTimePickerEndDate = new System.Windows.Forms.DateTimePicker();
            this.label9 = new System.Windows.Forms.Label();
            this.comboBoxRoomType = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.comboBoxAgeQualifyCode = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.comboBoxProfileType = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.comboBoxNumberoFGuests = new System.Windows.Forms.ComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.comboBoxGuestsPerRoom = new System.Windows.Forms.ComboBox();
            this.label14 = new System.Windows.Forms.Label();
            this.txtRatePlanIdAvail = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.txtProfileIdAvail = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.txtHotelResvIdAvail = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.txtHotelResvTypeAvail = new System.Windows.Forms.TextBox();
            this.btnCheckHotelAvailability = new System.Windows.Forms.Button();
            this.buttonSearchHotel = new System.Windows.Forms.Button();
            this.buttonHotelRoomList = new System.Windows.Forms.Button();
            this.tabControlReservation = new System.Windows.Forms.TabControl();
            this.tabPageCreateResv = new System.Windows.Forms.TabPage();
            this.tabPageSearchResv = new System.Windows.Forms.TabPage();
            this.tabPageCheckIn = new System.Windows.Forms.TabPage();
            this.tabPageModifyResv = new System.Windows.Forms.TabPage();
            this.tabPageModifyGuest = new System.Windows.Forms.TabPage();
            this.label18 = new System.Windows.Forms.Label();
            this.txtHotelNameResv = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.txtProfileIdResv = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.dateTimeStartDateResv = new System.Windows.Forms.DateTimePicker();
            this.label21 = new System.Windows.Forms.Label();
            this.dateTimeEndDateResv = new System.Windows.Forms.DateTimePicker();
            this.label22 = new System.Windows.Forms.Label();
            this.cbAgeOneResv = new System.Windows.Forms.ComboBox();
            this.label23 = new System.Windows.Forms.Label();
            this.cbGuestCountResv = new System.Windows.Forms.ComboBox();
            this.label24 = new System.Windows.Forms.Label();
            this.cbAgeTwoResv = new System.Windows.Forms.ComboBox();
            this.label25 = new System.Windows.Forms.Label();
            this.cbGuestCountTwoResv = new System.Windows.Forms.ComboBox();
            this.label26 = new System.Windows.Forms.Label();
            this.cbRPHResv = new System.Windows.Forms.ComboBox();
            this.label27 = new System.Windows.Forms.Label();
            this.txtCommentOne = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.cbIsViewOne = new System.Windows.Forms.ComboBox();
            this.label29 = new System.Windows.Forms.Label();
            this.txtCommentTwo = new System.Windows.Forms.TextBox();
            this.label30 = new System.Windows.Forms.Label();
            this.cbViewTwo = new System.Windows.Forms.ComboBox();
            this.label31 = new System.Windows.Forms.Label();
            this.txtSpecialReq = new System.Windows.Forms.TextBox();
            this.label32 = new System.Windows.Forms.Label();
            this.txtRoomTypeCode = new System.Windows.Forms.TextBox();
            this.label33 = new System.Windows.Forms.Label();
            this.txtRatePlanCode = new System.Windows.Forms.TextBox();
            this.label34 = new System.Windows.Forms.Label();
            this.txtRatePlanId = new System.Windows.Forms.TextBox();
            this.label35 = new System.Windows.Forms.Label();
            this.txtRatePlanCategory = new System.Windows.Forms.TextBox();
            this.label36 = new System.Windows.Forms.Label();
            this.txtNumberOfUnits = new System.Windows.Forms.TextBox();
            this.label37 = new System.Windows.Forms.Label();
            this.dateTimeRateEffective = new System.Windows.Forms.DateTimePicker();
            this.label38 = new System.Windows.Forms.Label();
            this.txtProfileIdProfileResv = new System.Windows.Forms.TextBox();
            this.label39 = new System.Windows.Forms.Label();
            this.cbProfileTypeProfileResv = new System.Windows.Forms.ComboBox();
            this.label40 = new System.Windows.Forms.Label();
            this.txtFirstNameResv = new System.Windows.Forms.TextBox();
            this.label41 = new System.Windows.Forms.Label();
            this.txtMiddleNameResv = new System.Windows.Forms.TextBox();
            this.label42 = new System.Windows.Forms.Label();
            this.txtLastNameResv = new System.Windows.Forms.TextBox();
            this.label43 = new System.Windows.Forms.Label();
            this.dateTimeBirthDate = new System.Windows.Forms.DateTimePicker();
            this.label44 = new System.Windows.Forms.Label();
            this.cbGenderResv = new System.Windows.Forms.ComboBox();
            this.label45 = new System.Windows.Forms.Label();
            this.txtEmailResv = new System.Windows.Forms.TextBox();
            this.label46 = new System.Windows.Forms.Label();
            this.txtHomePhoneResv = new System.Windows.Forms.TextBox();
            this.label47 = new System.Windows.Forms.Label();
            this.txtWorkPhoneResv = new System.Windows.Forms.TextBox();
            this.label48 = new System.Windows.Forms.Label();
            this.txtMobileResv = new System.Windows.Forms.TextBox();
            this.label49 = new System.Windows.Forms.Label();
            this.txtAddressOneRes = new System.Windows.Forms.TextBox();
            this.label50 = new System.Windows.Forms.Label();
            this.txtAddressTwoResv = new System.Windows.Forms.TextBox();
            this.label51 = new System.Windows.Forms.Label();
            this.txtCityResv = new System.Windows.Forms.TextBox();
            this.label52 = new System.Windows.Forms.Label();
            this.txtStateResv = new System.Windows.Forms.TextBox();
            this.label53 = new System.Windows.Forms.Label();
            this.txtCountryResv = new System.Windows.Forms.TextBox();
            this.label54 = new System.Windows.Forms.Label();
            this.txtPostCodeResv = new System.Windows.Forms.TextBox();
            this.label55 = new System.Windows.Forms.Label();
            this.txtShortDesc = new System.Windows.Forms.TextBox();
            this.label56 = new System.Windows.Forms.Label();
            this.txtLongDesc = new System.Windows.Forms.TextBox();
            this.label57 = new System.Windows.Forms.Label();
            this.txtBaseAmount = new System.Windows.Forms.TextBox();
            this.label58 = new System.Windows.Forms.Label();
            this.txtQuantityResv = new System.Windows.Forms.TextBox();
            this.label59 = new System.Windows.Forms.Label();
            this.txtAmountResvAdditional = new System.Windows.Forms.TextBox();
            this.label60 = new System.Windows.Forms.Label();
            this.txtCardHolderNameResr = new System.Windows.Forms.TextBox();
            this.label61 = new System.Windows.Forms.Label();
            this.txtCardNumberReservation = new System.Windows.Forms.TextBox();
            this.label62 = new System.Windows.Forms.Label();
            this.dateTimeCardExpiryDate = new System.Windows.Forms.DateTimePicker();
            this.btnCreateReservation = new System.Windows.Forms.Button();
            this.label63 = new System.Windows.Forms.Label();
            this.txtArrivalDateId = new System.Windows.Forms.TextBox();
            this.label64 = new System.Windows.Forms.Label();
            this.comboBoxSearchType = new System.Windows.Forms.ComboBox();
            this.label65 = new System.Windows.Forms.Label();
            this.dateTimePickerArrivalStart = new System.Windows.Forms.DateTimePicker();
            this.label66 = new System.Windows.Forms.Label();
            this.dateTimePickerArrivalEnd = new System.Windows.Forms.DateTimePicker();
            this.btnCheckItenary = new System.Windows.Forms.Button();
            this.listView2 = new System.Windows.Forms.ListView();
            this.btnCheckIn = new System.Windows.Forms.Button();
            this.btnUploadImage = new System.Windows.Forms.Button();
            this.btnModify = new System.Windows.Forms.Button();
            this.label67 = new System.Windows.Forms.Label();
            this.txtModifyBookingId = new System.Windows.Forms.TextBox();
            this.btnTestModifyBooking = new System.Windows.Forms.Button();
            this.label68 = new System.Windows.Forms.Label();
            this.mTxtFirstName = new System.Windows.Forms.TextBox();
            this.label69 = new System.Windows.Forms.Label();
            this.mTxtMiddleName = new System.Windows.Forms.TextBox();
            this.label70 = new System.Windows.Forms.Label();
            this.mTxtLastName = new System.Windows.Forms.TextBox();
            this.label71 = new System.Windows.Forms.Label();
            this.mTxtHomePhone = new System.Windows.Forms.TextBox();
            this.label72 = new System.Windows.Forms.Label();
            this.mTxtMobilePhone = new System.Windows.Forms.TextBox();
            this.label73 = new System.Windows.Forms.Label();
            this.mTxtEmail = new System.Windows.Forms.TextBox();
            this.label74 = new System.Windows.Forms.Label();
            this.mTxtAddressLine = new System.Windows.Forms.TextBox();
            this.label75 = new System.Windows.Forms.Label();
            this.mTxtAddressLine2 = new System.Windows.Forms.TextBox();
            this.label76 = new System.Windows.Forms.Label();
            this.mTxtCity = new System.Windows.Forms.TextBox();
            this.label77 = new System.Windows.Forms.Label();
            this.mTxtState = new System.Windows.Forms.TextBox();
            this.label78 = new System.Windows.Forms.Label();
            this.mTxtPostCode = new System.Windows.Forms.TextBox();
            this.label79 = new System.Windows.Forms.Label();
            this.mTxtCountry = new System.Windows.Forms.TextBox();
            this.label80 = new System.Windows.Forms.Label();
            this.mDateTimeBirthDate = new System.Windows.Forms.DateTimePicker();
            this.label81 = new System.Windows.Forms.Label();
            this.mComboGender = new System.Windows.Forms.ComboBox();
            this.label82 = new System.Windows.Forms.Label();
            this.mTxtPassportNo = new System.Windows.Forms.TextBox();
            this.label83 = new System.Windows.Forms.Label();
            this.mDateTimePassportIssue = new System.Windows.Forms.DateTimePicker();
            this.label84 = new System.Windows.Forms.Label();
            this.mdateTimePassportExpiry = new System.Windows.Forms.DateTimePicker();
            this.label85 = new System.Windows.Forms.Label();
            this.mDateTimeArrival = new System.Windows.Forms.DateTimePicker();
            this.label86 = new System.Windows.Forms.Label();
            this.mDateTimeDaprture = new System.Windows.Forms.DateTimePicker();
            this.label87 = new System.Windows.Forms.Label();
            this.mTxtCardNumber = new System.Windows.Forms.TextBox();
            this.label88 = new System.Windows.Forms.Label();
            this.mTxtCardHolderName = new System.Windows.Forms.TextBox();
            this.label89 = new System.Windows.Forms.Label();
            this.mDateTimeCardExpireDate = new System.Windows.Forms.DateTimePicker();
            this.btnModifyGuest = new System.Windows.Forms.Button();
            this.groupBoxProfile = new System.Windows.Forms.GroupBox();
            this.label90 = new System.Windows.Forms.Label();
            this.textBoxProfileId = new System.Windows.Forms.TextBox();
            this.label91 = new System.Windows.Forms.Label();
            this.textBoxFirstName = new System.Windows.Forms.TextBox();
            this.label92 = new System.Windows.Forms.Label();
            this.textBoxMiddleName = new System.Windows.Forms.TextBox();
            this.label93 = new System.Windows.Forms.Label();
            this.textBoxLastname = new System.Windows.Forms.TextBox();
            this.label94 = new System.Windows.Forms.Label();
            this.comboBoxGender = new System.Windows.Forms.ComboBox();
            this.label95 = new System.Windows.Forms.Label();
            this.textBoxHomePhone = new System.Windows.Forms.TextBox();
            this.label96 = new System.Windows.Forms.Label();
            this.textBoxWorkPhone = new System.Windows.Forms.TextBox();
            this.label97 = new System.Windows.Forms.Label();
            this.textBoxMobileNumber = new System.Windows.Forms.TextBox();
            this.label98 = new System.Windows.Forms.Label();
            this.textBoxEmail = new System.Windows.Forms.TextBox();
            this.label99 = new System.Windows.Forms.Label();
            this.textBoxAddress1 = new System.Windows.Forms.TextBox();
            this.label100 = new System.Windows.Forms.Label();
            this.textBoxAddrees2 = new System.Windows.Forms.TextBox();
            this.label101 = new System.Windows.Forms.Label();
            this.textBoxCity = new System.Windows.Forms.TextBox();
            this.label102 = new System.Windows.Forms.Label();
            this.textBoxState = new System.Windows.Forms.TextBox();
            this.label103 = new System.Windows.Forms.Label();
            this.textBoxPostCode = new System.Windows.Forms.TextBox();
            this.label104 = new System.Windows.Forms.Label();
            this.textBoxCountry = new System.Windows.Forms.TextBox();
            this.label105 = new System.Windows.Forms.Label();
            this.textBoxMtype = new System.Windows.Forms.TextBox();
            this.label106 = new System.Windows.Forms.Label();
            this.textBoxMStatus = new System.Windows.Forms.TextBox();
            this.label107 = new System.Windows.Forms.Label();
            this.textBoxMCode = new System.Windows.Forms.TextBox();
            this.label108 = new System.Windows.Forms.Label();
            this.textBoxExpiryDate = new System.Windows.Forms.TextBox();
            this.label109 = new System.Windows.Forms.Label();
            this.textBoxParentMemId = new System.Windows.Forms.TextBox();
            this.label110 = new System.Windows.Forms.Label();
            this.textBoxPreferredName = new System.Windows.Forms.TextBox();
            this.label111 = new System.Windows.Forms.Label();
            this.textBoxForReview = new System.Windows.Forms.TextBox();
            this.label112 = new System.Windows.Forms.Label();
            this.comboBoxPrivacy = new System.Windows.Forms.ComboBox();
            this.btnCreateProfile = new System.Windows.Forms.Button();
            this.buttonModifyProfile = new System.Windows.Forms.Button();
            this.groupBoxFetchProfile = new System.Windows.Forms.GroupBox();
            this.label113 = new System.Windows.Forms.Label();
            this.txtFetchProfileId = new System.Windows.Forms.TextBox();
            this.label114 = new System.Windows.Forms.Label();
            this.comboBoxSearchProfileType = new System.Windows.Forms.ComboBox();
            this.label115 = new System.Windows.Forms.Label();
            this.txtSearchFirstName = new System.Windows.Forms.TextBox();
            this.label116 = new System.Windows.Forms.Label();
            this.txtSearchLastname = new System.Windows.Forms.TextBox();
            this.label117 = new System.Windows.Forms.Label();
            this.txtSearchEmail = new System.Windows.Forms.TextBox();
            this.label118 = new System.Windows.Forms.Label();
            this.txtMemberId = new System.Windows.Forms.TextBox();
            this.buttonFetchProfile = new System.Windows.Forms.Button();
            this.groupBoxTourList = new System.Windows.Forms.GroupBox();
            this.label119 = new System.Windows.Forms.Label();
            this.txtSupplierId = new System.Windows.Forms.TextBox();
            this.label120 = new System.Windows.Forms.Label();
            this.txtDivision = new System.Windows.Forms.TextBox();
            this.label121 = new System.Windows.Forms.Label();
            this.txtCodeItemId = new System.Windows.Forms.TextBox();
            this.label122 = new System.Windows.Forms.Label();
            this.txtSuhCategoryCode = new System.Windows.Forms.TextBox();
            this.label123 = new System.Windows.Forms.Label();
            this.dateTimePickerTourlistStart = new System.Windows.Forms.DateTimePicker();
            this.label124 = new System.Windows.Forms.Label();
            this.dateTimePickerTourListEnd = new System.Windows.Forms.DateTimePicker();
            this.label125 = new System.Windows.Forms.Label();
            this.comboBoxTourListGroup = new System.Windows.Forms.ComboBox();
            this.label126 = new System.Windows.Forms.Label();
            this.comboBoxCustomerCountTourList = new System.Windows.Forms.ComboBox();
            this.buttonGetTourList = new System.Windows.Forms.Button();
            this.groupBoxBookTour = new System.Windows.Forms.GroupBox();
            this.label127 = new System.Windows.Forms.Label();
            this.textBoxBookTourProfileId = new System.Windows.Forms.TextBox();
            this.label128 = new System.Windows.Forms.Label();
            this.comboBoxTourGuestType = new System.Windows.Forms.ComboBox();
            this.label129 = new System.Windows.Forms.Label();
            this.dateTimePickerTourStartDate = new System.Windows.Forms.DateTimePicker();
            this.label130 = new System.Windows.Forms.Label();
            this.dateTimePickerTourEndDate = new System.Windows.Forms.DateTimePicker();
            this.label131 = new System.Windows.Forms.Label();
            this.comboBoxTourAgeCode = new System.Windows.Forms.ComboBox();
            this.label132 = new System.Windows.Forms.Label();
            this.comboBoxTourGuestCount = new System.Windows.Forms.ComboBox();
            this.label133 = new System.Windows.Forms.Label();
            this.comboBoxTourGuestsPerRoom = new System.Windows.Forms.ComboBox();
            this.label134 = new System.Windows.Forms.Label();
            this.comboBoxExtraGroupCodeOne = new System.Windows.Forms.ComboBox();
            this.label135 = new System.Windows.Forms.Label();
            this.textExtraCodeOne = new System.Windows.Forms.TextBox();
            this.label136 = new System.Windows.Forms.Label();
            this.comboBoxExtraQuantityOne = new System.Windows.Forms.ComboBox();
            this.label137 = new System.Windows.Forms.Label();
            this.dateTimePickerExtraStartOne = new System.Windows.Forms.DateTimePicker();
            this.label138 = new System.Windows.Forms.Label();
            this.dateTimePickerExtraEndOne = new System.Windows.Forms.DateTimePicker();
            this.label139 = new System.Windows.Forms.Label();
            this.comboBoxExtraCustCodeOne = new System.Windows.Forms.ComboBox();
            this.label140 = new System.Windows.Forms.Label();
            this.comboBoxCQuantityExtraOne = new System.Windows.Forms.ComboBox();
            this.label141 = new System.Windows.Forms.Label();
            this.comboBoxGroupCodeExtraTwo = new System.Windows.Forms.ComboBox();
            this.label142 = new System.Windows.Forms.Label();
            this.textBoxCodeExtaTwo = new System.Windows.Forms.TextBox();
            this.label143 = new System.Windows.Forms.Label();
            this.comboBoxQuantityExtraTwo = new System.Windows.Forms.ComboBox();
            this.label144 = new System.Windows.Forms.Label();
            this.dateTimePickerStartTwo = new System.Windows.Forms.DateTimePicker();
            this.label145 = new System.Windows.Forms.Label();
            this.dateTimePickerEndTwo = new System.Windows.Forms.DateTimePicker();
            this.label146 = new System.Windows.Forms.Label();
            this.comboBoxCCodeExtraTwo = new System.Windows.Forms.ComboBox();
            this.label158 = new System.Windows.Forms.Label();
            this.comboBoxCQuantityExtraTwo = new System.Windows.Forms.ComboBox();
            this.btnBookTour = new System.Windows.Forms.Button();
            this.groupBoxPurchase = new System.Windows.Forms.GroupBox();
            this.label147 = new System.Windows.Forms.Label();
            this.txtProfileIdForPurchase = new System.Windows.Forms.TextBox();
            this.label148 = new System.Windows.Forms.Label();
            this.comboBoxGuestTypeForPurcahse = new System.Windows.Forms.ComboBox();
            this.label149 = new System.Windows.Forms.Label();
            this.txtAmountForPurchase = new System.Windows.Forms.TextBox();
            this.label150 = new System.Windows.Forms.Label();
            this.txtApprovalCodeForPurcahse = new System.Windows.Forms.TextBox();
            this.label151 = new System.Windows.Forms.Label();
            this.chkEmailDocs = new System.Windows.Forms.CheckBox();
            this.label152 = new System.Windows.Forms.Label();
            this.txtOrderIdForPurchase = new System.Windows.Forms.TextBox();
            this.label153 = new System.Windows.Forms.Label();
            this.txtEmailIdForPurchase = new System.Windows.Forms.TextBox();
            this.btnPurchaseItem = new System.Windows.Forms.Button();
            this.groupBoxEmailDocs = new System.Windows.Forms.GroupBox();
            this.label154 = new System.Windows.Forms.Label();
            this.txtProfileIdForEmailDocs = new System.Windows.Forms.TextBox();
            this.label155 = new System.Windows.Forms.Label();
            this.comboBoxGuestTypeForEmailDocs = new System.Windows.Forms.ComboBox();
            this.label156 = new System.Windows.Forms.Label();
            this.txtOrderIdForEmailDocs = new System.Windows.Forms.TextBox();
            this.label157 = new System.Windows.Forms.Label();
            this.txtEmaildForEmailDocs = new System.Windows.Forms.TextBox();
            this.btnEmailDocs = new System.Windows.Forms.Button();
            this.panelSettings.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPageHotel.SuspendLayout();
            this.tabPageReservations.SuspendLayout();
            this.tabPageProfiles.SuspendLayout();
            this.tabPageTours.SuspendLayout();
            this.tabPagePurchases.SuspendLayout();
            this.groupBoxAvailability.SuspendLayout();
            this.tabControlReservation.SuspendLayout();
            this.tabPageCreateResv.SuspendLayout();
            this.tabPageSearchResv.SuspendLayout();
            this.tabPageCheckIn.SuspendLayout();
            this.tabPageModifyResv.SuspendLayout();
            this.tabPageModifyGuest.SuspendLayout();
            this.groupBoxProfile.SuspendLayout();
            this.groupBoxFetchProfile.SuspendLayout();
            this.groupBoxTourList.SuspendLayout();
            this.groupBoxBookTour.SuspendLayout();
            this.groupBoxPurchase.SuspendLayout();
            this.groupBoxEmailDocs.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelSettings
            // 
            this.panelSettings.Controls.Add(this.label1);
            this.panelSettings.Controls.Add(this.txtServerAddress);
            this.panelSettings.Controls.Add(this.label2);
            this.panelSettings.Controls.Add(this.txtHotelCode);
            this.panelSettings.Controls.Add(this.label3);
            this.panelSettings.Controls.Add(this.txtOgUsername);
            this.panelSettings.Controls.Add(this.label4);
            this.panelSettings.Controls.Add(this.numProviderType);
            this.panelSettings.Controls.Add(this.label5);
            this.panelSettings.Controls.Add(this.txtUsername);
            this.panelSettings.Controls.Add(this.label6);
            this.panelSettings.Controls.Add(this.txtPassword);
            this.panelSettings.Controls.Add(this.btnPing);
            this.panelSettings.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelSettings.Size = new System.Drawing.Size(1280, 64);
            this.panelSettings.Name = "panelSettings";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 10);
            this.label1.Text = "Server address";
            this.label1.Name = "label1";
            // 
            // txtServerAddress
            // 
            this.txtServerAddress.Location = new System.Drawing.Point(126, 6);
            this.txtServerAddress.Size = new System.Drawing.Size(230, 22);
            this.txtServerAddress.Text = "http://127.0.0.1:18004/cms";
            this.txtServerAddress.Name = "txtServerAddress";
            this.txtServerAddress.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(8, 37);
            this.label2.Text = "Hotel code";
            this.label2.Name = "label2";
            // 
            // txtHotelCode
            // 
            this.txtHotelCode.Location = new System.Drawing.Point(126, 33);
            this.txtHotelCode.Size = new System.Drawing.Size(230, 22);
            this.txtHotelCode.Text = "CMS01";
            this.txtHotelCode.Name = "txtHotelCode";
            this.txtHotelCode.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(380, 10);
            this.label3.Text = "Requestor id";
            this.label3.Name = "label3";
            // 
            // txtOgUsername
            // 
            this.txtOgUsername.Location = new System.Drawing.Point(475, 6);
            this.txtOgUsername.Size = new System.Drawing.Size(120, 22);
            this.txtOgUsername.Text = "CMSOTA";
            this.txtOgUsername.Name = "txtOgUsername";
            this.txtOgUsername.TabIndex = 2;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(380, 37);
            this.label4.Text = "Provider type";
            this.label4.Name = "label4";
            // 
            // numProviderType
            // 
            this.numProviderType.Location = new System.Drawing.Point(475, 33);
            this.numProviderType.Size = new System.Drawing.Size(120, 22);
            this.numProviderType.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
            this.numProviderType.Value = new decimal(new int[] { 15, 0, 0, 0 });
            this.numProviderType.Name = "numProviderType";
            this.numProviderType.TabIndex = 3;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(610, 10);
            this.label5.Text = "Username";
            this.label5.Name = "label5";
            // 
            // txtUsername
            // 
            this.txtUsername.Location = new System.Drawing.Point(685, 6);
            this.txtUsername.Size = new System.Drawing.Size(130, 22);
            this.txtUsername.Name = "txtUsername";
            this.txtUsername.TabIndex = 4;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(610, 37);
            this.label6.Text = "Password";
            this.label6.Name = "label6";
            // 
            // txtPassword
            // 
            this.txtPassword.Location = new System.Drawing.Point(685, 33);
            this.txtPassword.Size = new System.Drawing.Size(130, 22);
            this.txtPassword.UseSystemPasswordChar = true;
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.TabIndex = 5;
            // 
            // btnPing
            // 
            this.btnPing.Location = new System.Drawing.Point(830, 6);
            this.btnPing.Size = new System.Drawing.Size(150, 26);
            this.btnPing.Text = "Ping the service";
            this.btnPing.UseVisualStyleBackColor = true;
            this.btnPing.Name = "btnPing";
            this.btnPing.TabIndex = 6;
            this.btnPing.Click += new System.EventHandler(this.button4_Click_1);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPageHotel);
            this.tabControl1.Controls.Add(this.tabPageReservations);
            this.tabControl1.Controls.Add(this.tabPageProfiles);
            this.tabControl1.Controls.Add(this.tabPageTours);
            this.tabControl1.Controls.Add(this.tabPagePurchases);
            this.tabControl1.Location = new System.Drawing.Point(4, 68);
            this.tabControl1.Size = new System.Drawing.Size(820, 640);
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.TabIndex = 7;
            // 
            // tabPageHotel
            // 
            this.tabPageHotel.Controls.Add(this.groupBoxAvailability);
            this.tabPageHotel.Controls.Add(this.buttonSearchHotel);
            this.tabPageHotel.Controls.Add(this.buttonHotelRoomList);
            this.tabPageHotel.Text = "Hotel";
            this.tabPageHotel.UseVisualStyleBackColor = true;
            this.tabPageHotel.Name = "tabPageHotel";
            // 
            // tabPageReservations
            // 
            this.tabPageReservations.Controls.Add(this.tabControlReservation);
            this.tabPageReservations.Text = "Reservations";
            this.tabPageReservations.UseVisualStyleBackColor = true;
            this.tabPageReservations.Name = "tabPageReservations";
            // 
            // tabPageProfiles
            // 
            this.tabPageProfiles.Controls.Add(this.groupBoxProfile);
            this.tabPageProfiles.Controls.Add(this.groupBoxFetchProfile);
            this.tabPageProfiles.Text = "Profiles";
            this.tabPageProfiles.UseVisualStyleBackColor = true;
            this.tabPageProfiles.Name = "tabPageProfiles";
            // 
            // tabPageTours
            // 
            this.tabPageTours.Controls.Add(this.groupBoxTourList);
            this.tabPageTours.Controls.Add(this.groupBoxBookTour);
            this.tabPageTours.Text = "Tours";
            this.tabPageTours.UseVisualStyleBackColor = true;
            this.tabPageTours.Name = "tabPageTours";
            // 
            // tabPagePurchases
            // 
            this.tabPagePurchases.Controls.Add(this.groupBoxPurchase);
            this.tabPagePurchases.Controls.Add(this.groupBoxEmailDocs);
            this.tabPagePurchases.Text = "Purchases";
            this.tabPagePurchases.UseVisualStyleBackColor = true;
            this.tabPagePurchases.Name = "tabPagePurchases";
            // 
            // lblRequest
            // 
            this.lblRequest.AutoSize = true;
            this.lblRequest.Location = new System.Drawing.Point(830, 70);
            this.lblRequest.Text = "Request";
            this.lblRequest.Name = "lblRequest";
            // 
            // txtRequest
            // 
            this.txtRequest.Location = new System.Drawing.Point(830, 88);
            this.txtRequest.Size = new System.Drawing.Size(440, 300);
            this.txtRequest.Multiline = true;
            this.txtRequest.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtRequest.WordWrap = false;
            this.txtRequest.Font = new System.Drawing.Font("Courier New", 8F);
            this.txtRequest.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtRequest.Name = "txtRequest";
            this.txtRequest.TabIndex = 8;
            // 
            // lblResponse
            // 
            this.lblResponse.AutoSize = true;
            this.lblResponse.Location = new System.Drawing.Point(830, 392);
            this.lblResponse.Text = "Response";
            this.lblResponse.Name = "lblResponse";
            // 
            // txtResponse
            // 
            this.txtResponse.Location = new System.Drawing.Point(830, 410);
            this.txtResponse.Size = new System.Drawing.Size(440, 298);
            this.txtResponse.Multiline = true;
            this.txtResponse.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtResponse.WordWrap = false;
            this.txtResponse.Font = new System.Drawing.Font("Courier New", 8F);
            this.txtResponse.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtResponse.Name = "txtResponse";
            this.txtResponse.TabIndex = 9;
            // 
            // groupBoxAvailability
            // 
            this.groupBoxAvailability.Controls.Add(this.label7);
            this.groupBoxAvailability.Controls.Add(this.dateTimePickerStartDate);
            this.groupBoxAvailability.Controls.Add(this.label8);
            this.groupBoxAvailability.Controls.Add(this.dateTimePickerEndDate);
            this.groupBoxAvailability.Controls.Add(this.label9);
            this.groupBoxAvailability.Controls.Add(this.comboBoxRoomType);
            this.groupBoxAvailability.Controls.Add(this.label10);
            this.groupBoxAvailability.Controls.Add(this.comboBoxAgeQualifyCode);
            this.groupBoxAvailability.Controls.Add(this.label11);
            this.groupBoxAvailability.Controls.Add(this.comboBoxProfileType);
            this.groupBoxAvailability.Controls.Add(this.label12);
            this.groupBoxAvailability.Controls.Add(this.comboBoxNumberoFGuests);
            this.groupBoxAvailability.Controls.Add(this.label13);
            this.groupBoxAvailability.Controls.Add(this.comboBoxGuestsPerRoom);
            this.groupBoxAvailability.Controls.Add(this.label14);
            this.groupBoxAvailability.Controls.Add(this.txtRatePlanIdAvail);
            this.groupBoxAvailability.Controls.Add(this.label15);
            this.groupBoxAvailability.Controls.Add(this.txtProfileIdAvail);
            this.groupBoxAvailability.Controls.Add(this.label16);
            this.groupBoxAvailability.Controls.Add(this.txtHotelResvIdAvail);
            this.groupBoxAvailability.Controls.Add(this.label17);
            this.groupBoxAvailability.Controls.Add(this.txtHotelResvTypeAvail);
            this.groupBoxAvailability.Controls.Add(this.btnCheckHotelAvailability);
            this.groupBoxAvailability.Location = new System.Drawing.Point(6, 6);
            this.groupBoxAvailability.Size = new System.Drawing.Size(790, 250);
            this.groupBoxAvailability.Text = "Availability and rates";
            this.groupBoxAvailability.Name = "groupBoxAvailability";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(10, 26);
            this.label7.Text = "Start date";
            this.label7.Name = "label7";
            // 
            // dateTimePickerStartDate
            // 
            this.dateTimePickerStartDate.Location = new System.Drawing.Point(128, 22);
            this.dateTimePickerStartDate.Size = new System.Drawing.Size(160, 22);
            this.dateTimePickerStartDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePickerStartDate.CustomFormat = "yyyy-MM-dd";
            this.dateTimePickerStartDate.Value = new System.DateTime(2030, 3, 1, 0, 0, 0, 0);
            this.dateTimePickerStartDate.Name = "dateTimePickerStartDate";
            this.dateTimePickerStartDate.TabIndex = 10;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(10, 53);
            this.label8.Text = "End date";
            this.label8.Name = "label8";
            // 
            // dateTimePickerEndDate
            // 
            this.dateTimePickerEndDate.Location = new System.Drawing.Point(128, 49);
            this.dateTimePickerEndDate.Size = new System.Drawing.Size(160, 22);
            this.dateTimePickerEndDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePickerEndDate.CustomFormat = "yyyy-MM-dd";
            this.dateTimePickerEndDate.Value = new System.DateTime(2030, 3, 4, 0, 0, 0, 0);
            this.dateTimePickerEndDate.Name = "dateTimePickerEndDate";
            this.dateTimePickerEndDate.TabIndex = 11;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(10, 80);
            this.label9.Text = "Request type";
            this.label9.Name = "label9";
            // 
            // comboBoxRoomType
            // 
            this.comboBoxRoomType.Location = new System.Drawing.Point(128, 76);
            this.comboBoxRoomType.Size = new System.Drawing.Size(160, 22);
            this.comboBoxRoomType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxRoomType.Items.AddRange(new object[] { "Room", "Non-room" });
            this.comboBoxRoomType.Name = "comboBoxRoomType";
            this.comboBoxRoomType.TabIndex = 12;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(10, 107);
            this.label10.Text = "Age qualifying";
            this.label10.Name = "label10";
            // 
            // comboBoxAgeQualifyCode
            // 
            this.comboBoxAgeQualifyCode.Location = new System.Drawing.Point(128, 103);
            this.comboBoxAgeQualifyCode.Size = new System.Drawing.Size(160, 22);
            this.comboBoxAgeQualifyCode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxAgeQualifyCode.Items.AddRange(new object[] { "Adult", "Child" });
            this.comboBoxAgeQualifyCode.Name = "comboBoxAgeQualifyCode";
            this.comboBoxAgeQualifyCode.TabIndex = 13;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(10, 134);
            this.label11.Text = "Profile type";
            this.label11.Name = "label11";
            // 
            // comboBoxProfileType
            // 
            this.comboBoxProfileType.Location = new System.Drawing.Point(128, 130);
            this.comboBoxProfileType.Size = new System.Drawing.Size(160, 22);
            this.comboBoxProfileType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxProfileType.Items.AddRange(new object[] { "Corporate", "Billing", "Travel agent", "Tour operator" });
            this.comboBoxProfileType.Name = "comboBoxProfileType";
            this.comboBoxProfileType.TabIndex = 14;
            this.comboBoxProfileType.SelectedIndexChanged += new System.EventHandler(this.comboBoxProfileType_SelectedIndexChanged);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(10, 161);
            this.label12.Text = "Guests";
            this.label12.Name = "label12";
            // 
            // comboBoxNumberoFGuests
            // 
            this.comboBoxNumberoFGuests.Location = new System.Drawing.Point(128, 157);
            this.comboBoxNumberoFGuests.Size = new System.Drawing.Size(160, 22);
            this.comboBoxNumberoFGuests.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxNumberoFGuests.Items.AddRange(new object[] { "1", "2", "3", "4" });
            this.comboBoxNumberoFGuests.Name = "comboBoxNumberoFGuests";
            this.comboBoxNumberoFGuests.TabIndex = 15;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(10, 188);
            this.label13.Text = "Guests per room";
            this.label13.Name = "label13";
            // 
            // comboBoxGuestsPerRoom
            // 
            this.comboBoxGuestsPerRoom.Location = new System.Drawing.Point(128, 184);
            this.comboBoxGuestsPerRoom.Size = new System.Drawing.Size(160, 22);
            this.comboBoxGuestsPerRoom.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxGuestsPerRoom.Items.AddRange(new object[] { "True", "False" });
            this.comboBoxGuestsPerRoom.Name = "comboBoxGuestsPerRoom";
            this.comboBoxGuestsPerRoom.TabIndex = 16;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(320, 26);
            this.label14.Text = "Rate plan id";
            this.label14.Name = "label14";
            // 
            // txtRatePlanIdAvail
            // 
            this.txtRatePlanIdAvail.Location = new System.Drawing.Point(438, 22);
            this.txtRatePlanIdAvail.Size = new System.Drawing.Size(160, 22);
            this.txtRatePlanIdAvail.Name = "txtRatePlanIdAvail";
            this.txtRatePlanIdAvail.TabIndex = 17;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(320, 53);
            this.label15.Text = "Profile id";
            this.label15.Name = "label15";
            // 
            // txtProfileIdAvail
            // 
            this.txtProfileIdAvail.Location = new System.Drawing.Point(438, 49);
            this.txtProfileIdAvail.Size = new System.Drawing.Size(160, 22);
            this.txtProfileIdAvail.Name = "txtProfileIdAvail";
            this.txtProfileIdAvail.TabIndex = 18;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(320, 80);
            this.label16.Text = "Reservation id";
            this.label16.Name = "label16";
            // 
            // txtHotelResvIdAvail
            // 
            this.txtHotelResvIdAvail.Location = new System.Drawing.Point(438, 76);
            this.txtHotelResvIdAvail.Size = new System.Drawing.Size(160, 22);
            this.txtHotelResvIdAvail.Name = "txtHotelResvIdAvail";
            this.txtHotelResvIdAvail.TabIndex = 19;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(320, 107);
            this.label17.Text = "Reservation id type";
            this.label17.Name = "label17";
            // 
            // txtHotelResvTypeAvail
            // 
            this.txtHotelResvTypeAvail.Location = new System.Drawing.Point(438, 103);
            this.txtHotelResvTypeAvail.Size = new System.Drawing.Size(160, 22);
            this.txtHotelResvTypeAvail.Name = "txtHotelResvTypeAvail";
            this.txtHotelResvTypeAvail.TabIndex = 20;
            // 
            // btnCheckHotelAvailability
            // 
            this.btnCheckHotelAvailability.Location = new System.Drawing.Point(438, 140);
            this.btnCheckHotelAvailability.Size = new System.Drawing.Size(200, 26);
            this.btnCheckHotelAvailability.Text = "Check availability";
            this.btnCheckHotelAvailability.UseVisualStyleBackColor = true;
            this.btnCheckHotelAvailability.Name = "btnCheckHotelAvailability";
            this.btnCheckHotelAvailability.TabIndex = 21;
            this.btnCheckHotelAvailability.Click += new System.EventHandler(this.btnCheckHotelAvailability_Click);
            // 
            // buttonSearchHotel
            // 
            this.buttonSearchHotel.Location = new System.Drawing.Point(16, 270);
            this.buttonSearchHotel.Size = new System.Drawing.Size(200, 26);
            this.buttonSearchHotel.Text = "Search hotel";
            this.buttonSearchHotel.UseVisualStyleBackColor = true;
            this.buttonSearchHotel.Name = "buttonSearchHotel";
            this.buttonSearchHotel.TabIndex = 22;
            this.buttonSearchHotel.Click += new System.EventHandler(this.buttonSearchHotel_Click);
            // 
            // buttonHotelRoomList
            // 
            this.buttonHotelRoomList.Location = new System.Drawing.Point(226, 270);
            this.buttonHotelRoomList.Size = new System.Drawing.Size(200, 26);
            this.buttonHotelRoomList.Text = "Hotel room list";
            this.buttonHotelRoomList.UseVisualStyleBackColor = true;
            this.buttonHotelRoomList.Name = "buttonHotelRoomList";
            this.buttonHotelRoomList.TabIndex = 23;
            this.buttonHotelRoomList.Click += new System.EventHandler(this.buttonHotelRoomList_Click);
            // 
            // tabControlReservation
            // 
            this.tabControlReservation.Controls.Add(this.tabPageCreateResv);
            this.tabControlReservation.Controls.Add(this.tabPageSearchResv);
            this.tabControlReservation.Controls.Add(this.tabPageCheckIn);
            this.tabControlReservation.Controls.Add(this.tabPageModifyResv);
            this.tabControlReservation.Controls.Add(this.tabPageModifyGuest);
            this.tabControlReservation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlReservation.Name = "tabControlReservation";
            this.tabControlReservation.TabIndex = 24;
            // 
            // tabPageCreateResv
            // 
            this.tabPageCreateResv.Controls.Add(this.label18);
            this.tabPageCreateResv.Controls.Add(this.txtHotelNameResv);
            this.tabPageCreateResv.Controls.Add(this.label19);
            this.tabPageCreateResv.Controls.Add(this.txtProfileIdResv);
            this.tabPageCreateResv.Controls.Add(this.label20);
            this.tabPageCreateResv.Controls.Add(this.dateTimeStartDateResv);
            this.tabPageCreateResv.Controls.Add(this.label21);
            this.tabPageCreateResv.Controls.Add(this.dateTimeEndDateResv);
            this.tabPageCreateResv.Controls.Add(this.label22);
            this.tabPageCreateResv.Controls.Add(this.cbAgeOneResv);
            this.tabPageCreateResv.Controls.Add(this.label23);
            this.tabPageCreateResv.Controls.Add(this.cbGuestCountResv);
            this.tabPageCreateResv.Controls.Add(this.label24);
            this.tabPageCreateResv.Controls.Add(this.cbAgeTwoResv);
            this.tabPageCreateResv.Controls.Add(this.label25);
            this.tabPageCreateResv.Controls.Add(this.cbGuestCountTwoResv);
            this.tabPageCreateResv.Controls.Add(this.label26);
            this.tabPageCreateResv.Controls.Add(this.cbRPHResv);
            this.tabPageCreateResv.Controls.Add(this.label27);
            this.tabPageCreateResv.Controls.Add(this.txtCommentOne);
            this.tabPageCreateResv.Controls.Add(this.label28);
            this.tabPageCreateResv.Controls.Add(this.cbIsViewOne);
            this.tabPageCreateResv.Controls.Add(this.label29);
            this.tabPageCreateResv.Controls.Add(this.txtCommentTwo);
            this.tabPageCreateResv.Controls.Add(this.label30);
            this.tabPageCreateResv.Controls.Add(this.cbViewTwo);
            this.tabPageCreateResv.Controls.Add(this.label31);
            this.tabPageCreateResv.Controls.Add(this.txtSpecialReq);
            this.tabPageCreateResv.Controls.Add(this.label32);
            this.tabPageCreateResv.Controls.Add(this.txtRoomTypeCode);
            this.tabPageCreateResv.Controls.Add(this.label33);
            this.tabPageCreateResv.Controls.Add(this.txtRatePlanCode);
            this.tabPageCreateResv.Controls.Add(this.label34);
            this.tabPageCreateResv.Controls.Add(this.txtRatePlanId);
            this.tabPageCreateResv.Controls.Add(this.label35);
            this.tabPageCreateResv.Controls.Add(this.txtRatePlanCategory);
            this.tabPageCreateResv.Controls.Add(this.label36);
            this.tabPageCreateResv.Controls.Add(this.txtNumberOfUnits);
            this.tabPageCreateResv.Controls.Add(this.label37);
            this.tabPageCreateResv.Controls.Add(this.dateTimeRateEffective);
            this.tabPageCreateResv.Controls.Add(this.label38);
            this.tabPageCreateResv.Controls.Add(this.txtProfileIdProfileResv);
            this.tabPageCreateResv.Controls.Add(this.label39);
            this.tabPageCreateResv.Controls.Add(this.cbProfileTypeProfileResv);
            this.tabPageCreateResv.Controls.Add(this.label40);
            this.tabPageCreateResv.Controls.Add(this.txtFirstNameResv);
            this.tabPageCreateResv.Controls.Add(this.label41);
            this.tabPageCreateResv.Controls.Add(this.txtMiddleNameResv);
            this.tabPageCreateResv.Controls.Add(this.label42);
            this.tabPageCreateResv.Controls.Add(this.txtLastNameResv);
            this.tabPageCreateResv.Controls.Add(this.label43);
            this.tabPageCreateResv.Controls.Add(this.dateTimeBirthDate);
            this.tabPageCreateResv.Controls.Add(this.label44);
            this.tabPageCreateResv.Controls.Add(this.cbGenderResv);
            this.tabPageCreateResv.Controls.Add(this.label45);
            this.tabPageCreateResv.Controls.Add(this.txtEmailResv);
            this.tabPageCreateResv.Controls.Add(this.label46);
            this.tabPageCreateResv.Controls.Add(this.txtHomePhoneResv);
            this.tabPageCreateResv.Controls.Add(this.label47);
            this.tabPageCreateResv.Controls.Add(this.txtWorkPhoneResv);
            this.tabPageCreateResv.Controls.Add(this.label48);
            this.tabPageCreateResv.Controls.Add(this.txtMobileResv);
            this.tabPageCreateResv.Controls.Add(this.label49);
            this.tabPageCreateResv.Controls.Add(this.txtAddressOneRes);
            this.tabPageCreateResv.Controls.Add(this.label50);
            this.tabPageCreateResv.Controls.Add(this.txtAddressTwoResv);
            this.tabPageCreateResv.Controls.Add(this.label51);
            this.tabPageCreateResv.Controls.Add(this.txtCityResv);
            this.tabPageCreateResv.Controls.Add(this.label52);
            this.tabPageCreateResv.Controls.Add(this.txtStateResv);
            this.tabPageCreateResv.Controls.Add(this.label53);
            this.tabPageCreateResv.Controls.Add(this.txtCountryResv);
            this.tabPageCreateResv.Controls.Add(this.label54);
            this.tabPageCreateResv.Controls.Add(this.txtPostCodeResv);
            this.tabPageCreateResv.Controls.Add(this.label55);
            this.tabPageCreateResv.Controls.Add(this.txtShortDesc);
            this.tabPageCreateResv.Controls.Add(this.label56);
            this.tabPageCreateResv.Controls.Add(this.txtLongDesc);
            this.tabPageCreateResv.Controls.Add(this.label57);
            this.tabPageCreateResv.Controls.Add(this.txtBaseAmount);
            this.tabPageCreateResv.Controls.Add(this.label58);
            this.tabPageCreateResv.Controls.Add(this.txtQuantityResv);
            this.tabPageCreateResv.Controls.Add(this.label59);
            this.tabPageCreateResv.Controls.Add(this.txtAmountResvAdditional);
            this.tabPageCreateResv.Controls.Add(this.label60);
            this.tabPageCreateResv.Controls.Add(this.txtCardHolderNameResr);
            this.tabPageCreateResv.Controls.Add(this.label61);
            this.tabPageCreateResv.Controls.Add(this.txtCardNumberReservation);
            this.tabPageCreateResv.Controls.Add(this.label62);
            this.tabPageCreateResv.Controls.Add(this.dateTimeCardExpiryDate);
            this.tabPageCreateResv.Controls.Add(this.btnCreateReservation);
            this.tabPageCreateResv.Text = "Create";
            this.tabPageCreateResv.UseVisualStyleBackColor = true;
            this.tabPageCreateResv.Name = "tabPageCreateResv";
            // 
            // tabPageSearchResv
            // 
            this.tabPageSearchResv.Controls.Add(this.label63);
            this.tabPageSearchResv.Controls.Add(this.txtArrivalDateId);
            this.tabPageSearchResv.Controls.Add(this.label64);
            this.tabPageSearchResv.Controls.Add(this.comboBoxSearchType);
            this.tabPageSearchResv.Controls.Add(this.label65);
            this.tabPageSearchResv.Controls.Add(this.dateTimePickerArrivalStart);
            this.tabPageSearchResv.Controls.Add(this.label66);
            this.tabPageSearchResv.Controls.Add(this.dateTimePickerArrivalEnd);
            this.tabPageSearchResv.Controls.Add(this.btnCheckItenary);
            this.tabPageSearchResv.Controls.Add(this.listView2);
            this.tabPageSearchResv.Text = "Search";
            this.tabPageSearchResv.UseVisualStyleBackColor = true;
            this.tabPageSearchResv.Name = "tabPageSearchResv";
            // 
            // tabPageCheckIn
            // 
            this.tabPageCheckIn.Controls.Add(this.btnCheckIn);
            this.tabPageCheckIn.Controls.Add(this.btnUploadImage);
            this.tabPageCheckIn.Text = "Check-in and documents";
            this.tabPageCheckIn.UseVisualStyleBackColor = true;
            this.tabPageCheckIn.Name = "tabPageCheckIn";
            // 
            // tabPageModifyResv
            // 
            this.tabPageModifyResv.Controls.Add(this.btnModify);
            this.tabPageModifyResv.Controls.Add(this.label67);
            this.tabPageModifyResv.Controls.Add(this.txtModifyBookingId);
            this.tabPageModifyResv.Controls.Add(this.btnTestModifyBooking);
            this.tabPageModifyResv.Text = "Modify";
            this.tabPageModifyResv.UseVisualStyleBackColor = true;
            this.tabPageModifyResv.Name = "tabPageModifyResv";
            // 
            // tabPageModifyGuest
            // 
            this.tabPageModifyGuest.Controls.Add(this.label68);
            this.tabPageModifyGuest.Controls.Add(this.mTxtFirstName);
            this.tabPageModifyGuest.Controls.Add(this.label69);
            this.tabPageModifyGuest.Controls.Add(this.mTxtMiddleName);
            this.tabPageModifyGuest.Controls.Add(this.label70);
            this.tabPageModifyGuest.Controls.Add(this.mTxtLastName);
            this.tabPageModifyGuest.Controls.Add(this.label71);
            this.tabPageModifyGuest.Controls.Add(this.mTxtHomePhone);
            this.tabPageModifyGuest.Controls.Add(this.label72);
            this.tabPageModifyGuest.Controls.Add(this.mTxtMobilePhone);
            this.tabPageModifyGuest.Controls.Add(this.label73);
            this.tabPageModifyGuest.Controls.Add(this.mTxtEmail);
            this.tabPageModifyGuest.Controls.Add(this.label74);
            this.tabPageModifyGuest.Controls.Add(this.mTxtAddressLine);
            this.tabPageModifyGuest.Controls.Add(this.label75);
            this.tabPageModifyGuest.Controls.Add(this.mTxtAddressLine2);
            this.tabPageModifyGuest.Controls.Add(this.label76);
            this.tabPageModifyGuest.Controls.Add(this.mTxtCity);
            this.tabPageModifyGuest.Controls.Add(this.label77);
            this.tabPageModifyGuest.Controls.Add(this.mTxtState);
            this.tabPageModifyGuest.Controls.Add(this.label78);
            this.tabPageModifyGuest.Controls.Add(this.mTxtPostCode);
            this.tabPageModifyGuest.Controls.Add(this.label79);
            this.tabPageModifyGuest.Controls.Add(this.mTxtCountry);
            this.tabPageModifyGuest.Controls.Add(this.label80);
            this.tabPageModifyGuest.Controls.Add(this.mDateTimeBirthDate);
            this.tabPageModifyGuest.Controls.Add(this.label81);
            this.tabPageModifyGuest.Controls.Add(this.mComboGender);
            this.tabPageModifyGuest.Controls.Add(this.label82);
            this.tabPageModifyGuest.Controls.Add(this.mTxtPassportNo);
            this.tabPageModifyGuest.Controls.Add(this.label83);
            this.tabPageModifyGuest.Controls.Add(this.mDateTimePassportIssue);
            this.tabPageModifyGuest.Controls.Add(this.label84);
            this.tabPageModifyGuest.Controls.Add(this.mdateTimePassportExpiry);
            this.tabPageModifyGuest.Controls.Add(this.label85);
            this.tabPageModifyGuest.Controls.Add(this.mDateTimeArrival);
            this.tabPageModifyGuest.Controls.Add(this.label86);
            this.tabPageModifyGuest.Controls.Add(this.mDateTimeDaprture);
            this.tabPageModifyGuest.Controls.Add(this.label87);
            this.tabPageModifyGuest.Controls.Add(this.mTxtCardNumber);
            this.tabPageModifyGuest.Controls.Add(this.label88);
            this.tabPageModifyGuest.Controls.Add(this.mTxtCardHolderName);
            this.tabPageModifyGuest.Controls.Add(this.label89);
            this.tabPageModifyGuest.Controls.Add(this.mDateTimeCardExpireDate);
            this.tabPageModifyGuest.Controls.Add(this.btnModifyGuest);
            this.tabPageModifyGuest.Text = "Modify guest";
            this.tabPageModifyGuest.UseVisualStyleBackColor = true;
            this.tabPageModifyGuest.Name = "tabPageModifyGuest";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(6, 10);
            this.label18.Text = "Hotel name";
            this.label18.Name = "label18";
            // 
            // txtHotelNameResv
            // 
            this.txtHotelNameResv.Location = new System.Drawing.Point(124, 6);
            this.txtHotelNameResv.Size = new System.Drawing.Size(140, 22);
            this.txtHotelNameResv.Text = "Harbour View Hotel";
            this.txtHotelNameResv.Name = "txtHotelNameResv";
            this.txtHotelNameResv.TabIndex = 25;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(6, 37);
            this.label19.Text = "External res. id";
            this.label19.Name = "label19";
            // 
            // txtProfileIdResv
            // 
            this.txtProfileIdResv.Location = new System.Drawing.Point(124, 33);
            this.txtProfileIdResv.Size = new System.Drawing.Size(140, 22);
            this.txtProfileIdResv.Name = "txtProfileIdResv";
            this.txtProfileIdResv.TabIndex = 26;
            this.txtProfileIdResv.TextChanged += new System.EventHandler(this.txtProfileIdResv_TextChanged);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(6, 64);
            this.label20.Text = "Arrival";
            this.label20.Name = "label20";
            // 
            // dateTimeStartDateResv
            // 
            this.dateTimeStartDateResv.Location = new System.Drawing.Point(124, 60);
            this.dateTimeStartDateResv.Size = new System.Drawing.Size(140, 22);
            this.dateTimeStartDateResv.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimeStartDateResv.CustomFormat = "yyyy-MM-dd";
            this.dateTimeStartDateResv.Value = new System.DateTime(2030, 4, 10, 0, 0, 0, 0);
            this.dateTimeStartDateResv.Name = "dateTimeStartDateResv";
            this.dateTimeStartDateResv.TabIndex = 27;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(6, 91);
            this.label21.Text = "Departure";
            this.label21.Name = "label21";
            // 
            // dateTimeEndDateResv
            // 
            this.dateTimeEndDateResv.Location = new System.Drawing.Point(124, 87);
            this.dateTimeEndDateResv.Size = new System.Drawing.Size(140, 22);
            this.dateTimeEndDateResv.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimeEndDateResv.CustomFormat = "yyyy-MM-dd";
            this.dateTimeEndDateResv.Value = new System.DateTime(2030, 4, 12, 0, 0, 0, 0);
            this.dateTimeEndDateResv.Name = "dateTimeEndDateResv";
            this.dateTimeEndDateResv.TabIndex = 28;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(6, 118);
            this.label22.Text = "Age, first count";
            this.label22.Name = "label22";
            // 
            // cbAgeOneResv
            // 
            this.cbAgeOneResv.Location = new System.Drawing.Point(124, 114);
            this.cbAgeOneResv.Size = new System.Drawing.Size(140, 22);
            this.cbAgeOneResv.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbAgeOneResv.Items.AddRange(new object[] { "Adult", "Child" });
            this.cbAgeOneResv.Name = "cbAgeOneResv";
            this.cbAgeOneResv.TabIndex = 29;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(6, 145);
            this.label23.Text = "First count";
            this.label23.Name = "label23";
            // 
            // cbGuestCountResv
            // 
            this.cbGuestCountResv.Location = new System.Drawing.Point(124, 141);
            this.cbGuestCountResv.Size = new System.Drawing.Size(140, 22);
            this.cbGuestCountResv.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbGuestCountResv.Items.AddRange(new object[] { "1", "2", "3", "4" });
            this.cbGuestCountResv.Name = "cbGuestCountResv";
            this.cbGuestCountResv.TabIndex = 30;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(6, 172);
            this.label24.Text = "Age, second count";
            this.label24.Name = "label24";
            // 
            // cbAgeTwoResv
            // 
            this.cbAgeTwoResv.Location = new System.Drawing.Point(124, 168);
            this.cbAgeTwoResv.Size = new System.Drawing.Size(140, 22);
            this.cbAgeTwoResv.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbAgeTwoResv.Items.AddRange(new object[] { "Adult", "Child" });
            this.cbAgeTwoResv.Name = "cbAgeTwoResv";
            this.cbAgeTwoResv.TabIndex = 31;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(6, 199);
            this.label25.Text = "Second count";
            this.label25.Name = "label25";
            // 
            // cbGuestCountTwoResv
            // 
            this.cbGuestCountTwoResv.Location = new System.Drawing.Point(124, 195);
            this.cbGuestCountTwoResv.Size = new System.Drawing.Size(140, 22);
            this.cbGuestCountTwoResv.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbGuestCountTwoResv.Items.AddRange(new object[] { "1", "2", "3", "4" });
            this.cbGuestCountTwoResv.Name = "cbGuestCountTwoResv";
            this.cbGuestCountTwoResv.TabIndex = 32;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(6, 226);
            this.label26.Text = "Guest RPH";
            this.label26.Name = "label26";
            // 
            // cbRPHResv
            // 
            this.cbRPHResv.Location = new System.Drawing.Point(124, 222);
            this.cbRPHResv.Size = new System.Drawing.Size(140, 22);
            this.cbRPHResv.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbRPHResv.Items.AddRange(new object[] { "1", "2", "3" });
            this.cbRPHResv.Name = "cbRPHResv";
            this.cbRPHResv.TabIndex = 33;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(6, 253);
            this.label27.Text = "Comment one";
            this.label27.Name = "label27";
            // 
            // txtCommentOne
            // 
            this.txtCommentOne.Location = new System.Drawing.Point(124, 249);
            this.txtCommentOne.Size = new System.Drawing.Size(140, 22);
            this.txtCommentOne.Name = "txtCommentOne";
            this.txtCommentOne.TabIndex = 34;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(6, 280);
            this.label28.Text = "Comment one shown";
            this.label28.Name = "label28";
            // 
            // cbIsViewOne
            // 
            this.cbIsViewOne.Location = new System.Drawing.Point(124, 276);
            this.cbIsViewOne.Size = new System.Drawing.Size(140, 22);
            this.cbIsViewOne.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbIsViewOne.Items.AddRange(new object[] { "Guest viewable", "Hidden" });
            this.cbIsViewOne.Name = "cbIsViewOne";
            this.cbIsViewOne.TabIndex = 35;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(6, 307);
            this.label29.Text = "Comment two";
            this.label29.Name = "label29";
            // 
            // txtCommentTwo
            // 
            this.txtCommentTwo.Location = new System.Drawing.Point(124, 303);
            this.txtCommentTwo.Size = new System.Drawing.Size(140, 22);
            this.txtCommentTwo.Name = "txtCommentTwo";
            this.txtCommentTwo.TabIndex = 36;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(6, 334);
            this.label30.Text = "Comment two shown";
            this.label30.Name = "label30";
            // 
            // cbViewTwo
            // 
            this.cbViewTwo.Location = new System.Drawing.Point(124, 330);
            this.cbViewTwo.Size = new System.Drawing.Size(140, 22);
            this.cbViewTwo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbViewTwo.Items.AddRange(new object[] { "Guest viewable", "Hidden" });
            this.cbViewTwo.Name = "cbViewTwo";
            this.cbViewTwo.TabIndex = 37;
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(6, 361);
            this.label31.Text = "Special request";
            this.label31.Name = "label31";
            // 
            // txtSpecialReq
            // 
            this.txtSpecialReq.Location = new System.Drawing.Point(124, 357);
            this.txtSpecialReq.Size = new System.Drawing.Size(140, 22);
            this.txtSpecialReq.Name = "txtSpecialReq";
            this.txtSpecialReq.TabIndex = 38;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(6, 388);
            this.label32.Text = "Room type code";
            this.label32.Name = "label32";
            // 
            // txtRoomTypeCode
            // 
            this.txtRoomTypeCode.Location = new System.Drawing.Point(124, 384);
            this.txtRoomTypeCode.Size = new System.Drawing.Size(140, 22);
            this.txtRoomTypeCode.Text = "STD";
            this.txtRoomTypeCode.Name = "txtRoomTypeCode";
            this.txtRoomTypeCode.TabIndex = 39;
            this.txtRoomTypeCode.TextChanged += new System.EventHandler(this.txtRoomTypeCode_TextChanged);
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(6, 415);
            this.label33.Text = "Rate plan code";
            this.label33.Name = "label33";
            // 
            // txtRatePlanCode
            // 
            this.txtRatePlanCode.Location = new System.Drawing.Point(124, 411);
            this.txtRatePlanCode.Size = new System.Drawing.Size(140, 22);
            this.txtRatePlanCode.Text = "BAR";
            this.txtRatePlanCode.Name = "txtRatePlanCode";
            this.txtRatePlanCode.TabIndex = 40;
            this.txtRatePlanCode.TextChanged += new System.EventHandler(this.txtRatePlanCode_TextChanged);
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(6, 442);
            this.label34.Text = "Rate plan id";
            this.label34.Name = "label34";
            // 
            // txtRatePlanId
            // 
            this.txtRatePlanId.Location = new System.Drawing.Point(124, 438);
            this.txtRatePlanId.Size = new System.Drawing.Size(140, 22);
            this.txtRatePlanId.Text = "BAR";
            this.txtRatePlanId.Name = "txtRatePlanId";
            this.txtRatePlanId.TabIndex = 41;
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(6, 469);
            this.label35.Text = "Rate category";
            this.label35.Name = "label35";
            // 
            // txtRatePlanCategory
            // 
            this.txtRatePlanCategory.Location = new System.Drawing.Point(124, 465);
            this.txtRatePlanCategory.Size = new System.Drawing.Size(140, 22);
            this.txtRatePlanCategory.Text = "Public";
            this.txtRatePlanCategory.Name = "txtRatePlanCategory";
            this.txtRatePlanCategory.TabIndex = 42;
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(6, 496);
            this.label36.Text = "Units";
            this.label36.Name = "label36";
            // 
            // txtNumberOfUnits
            // 
            this.txtNumberOfUnits.Location = new System.Drawing.Point(124, 492);
            this.txtNumberOfUnits.Size = new System.Drawing.Size(140, 22);
            this.txtNumberOfUnits.Text = "1";
            this.txtNumberOfUnits.Name = "txtNumberOfUnits";
            this.txtNumberOfUnits.TabIndex = 43;
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(6, 523);
            this.label37.Text = "Rate effective";
            this.label37.Name = "label37";
            // 
            // dateTimeRateEffective
            // 
            this.dateTimeRateEffective.Location = new System.Drawing.Point(124, 519);
            this.dateTimeRateEffective.Size = new System.Drawing.Size(140, 22);
            this.dateTimeRateEffective.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimeRateEffective.CustomFormat = "yyyy-MM-dd";
            this.dateTimeRateEffective.Value = new System.DateTime(2030, 4, 10, 0, 0, 0, 0);
            this.dateTimeRateEffective.Name = "dateTimeRateEffective";
            this.dateTimeRateEffective.TabIndex = 44;
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(272, 10);
            this.label38.Text = "Guest profile id";
            this.label38.Name = "label38";
            // 
            // txtProfileIdProfileResv
            // 
            this.txtProfileIdProfileResv.Location = new System.Drawing.Point(390, 6);
            this.txtProfileIdProfileResv.Size = new System.Drawing.Size(140, 22);
            this.txtProfileIdProfileResv.Name = "txtProfileIdProfileResv";
            this.txtProfileIdProfileResv.TabIndex = 45;
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(272, 37);
            this.label39.Text = "Profile type";
            this.label39.Name = "label39";
            // 
            // cbProfileTypeProfileResv
            // 
            this.cbProfileTypeProfileResv.Location = new System.Drawing.Point(390, 33);
            this.cbProfileTypeProfileResv.Size = new System.Drawing.Size(140, 22);
            this.cbProfileTypeProfileResv.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbProfileTypeProfileResv.Items.AddRange(new object[] { "Individual", "Travel agent", "Corporate", "Community" });
            this.cbProfileTypeProfileResv.Name = "cbProfileTypeProfileResv";
            this.cbProfileTypeProfileResv.TabIndex = 46;
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(272, 64);
            this.label40.Text = "First name";
            this.label40.Name = "label40";
            // 
            // txtFirstNameResv
            // 
            this.txtFirstNameResv.Location = new System.Drawing.Point(390, 60);
            this.txtFirstNameResv.Size = new System.Drawing.Size(140, 22);
            this.txtFirstNameResv.Name = "txtFirstNameResv";
            this.txtFirstNameResv.TabIndex = 47;
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(272, 91);
            this.label41.Text = "Middle name";
            this.label41.Name = "label41";
            // 
            // txtMiddleNameResv
            // 
            this.txtMiddleNameResv.Location = new System.Drawing.Point(390, 87);
            this.txtMiddleNameResv.Size = new System.Drawing.Size(140, 22);
            this.txtMiddleNameResv.Name = "txtMiddleNameResv";
            this.txtMiddleNameResv.TabIndex = 48;
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(272, 118);
            this.label42.Text = "Last name";
            this.label42.Name = "label42";
            // 
            // txtLastNameResv
            // 
            this.txtLastNameResv.Location = new System.Drawing.Point(390, 114);
            this.txtLastNameResv.Size = new System.Drawing.Size(140, 22);
            this.txtLastNameResv.Name = "txtLastNameResv";
            this.txtLastNameResv.TabIndex = 49;
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(272, 145);
            this.label43.Text = "Birth date";
            this.label43.Name = "label43";
            // 
            // dateTimeBirthDate
            // 
            this.dateTimeBirthDate.Location = new System.Drawing.Point(390, 141);
            this.dateTimeBirthDate.Size = new System.Drawing.Size(140, 22);
            this.dateTimeBirthDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimeBirthDate.CustomFormat = "yyyy-MM-dd";
            this.dateTimeBirthDate.Value = new System.DateTime(1985, 1, 1, 0, 0, 0, 0);
            this.dateTimeBirthDate.Name = "dateTimeBirthDate";
            this.dateTimeBirthDate.TabIndex = 50;
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(272, 172);
            this.label44.Text = "Gender";
            this.label44.Name = "label44";
            // 
            // cbGenderResv
            // 
            this.cbGenderResv.Location = new System.Drawing.Point(390, 168);
            this.cbGenderResv.Size = new System.Drawing.Size(140, 22);
            this.cbGenderResv.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbGenderResv.Items.AddRange(new object[] { "Male", "Female", "Not specified" });
            this.cbGenderResv.Name = "cbGenderResv";
            this.cbGenderResv.TabIndex = 51;
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(272, 199);
            this.label45.Text = "Email";
            this.label45.Name = "label45";
            // 
            // txtEmailResv
            // 
            this.txtEmailResv.Location = new System.Drawing.Point(390, 195);
            this.txtEmailResv.Size = new System.Drawing.Size(140, 22);
            this.txtEmailResv.Name = "txtEmailResv";
            this.txtEmailResv.TabIndex = 52;
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(272, 226);
            this.label46.Text = "Home phone";
            this.label46.Name = "label46";
            // 
            // txtHomePhoneResv
            // 
            this.txtHomePhoneResv.Location = new System.Drawing.Point(390, 222);
            this.txtHomePhoneResv.Size = new System.Drawing.Size(140, 22);
            this.txtHomePhoneResv.Name = "txtHomePhoneResv";
            this.txtHomePhoneResv.TabIndex = 53;
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(272, 253);
            this.label47.Text = "Work phone";
            this.label47.Name = "label47";
            // 
            // txtWorkPhoneResv
            // 
            this.txtWorkPhoneResv.Location = new System.Drawing.Point(390, 249);
            this.txtWorkPhoneResv.Size = new System.Drawing.Size(140, 22);
            this.txtWorkPhoneResv.Name = "txtWorkPhoneResv";
            this.txtWorkPhoneResv.TabIndex = 54;
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(272, 280);
            this.label48.Text = "Mobile";
            this.label48.Name = "label48";
            // 
            // txtMobileResv
            // 
            this.txtMobileResv.Location = new System.Drawing.Point(390, 276);
            this.txtMobileResv.Size = new System.Drawing.Size(140, 22);
            this.txtMobileResv.Name = "txtMobileResv";
            this.txtMobileResv.TabIndex = 55;
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Location = new System.Drawing.Point(272, 307);
            this.label49.Text = "Address line 1";
            this.label49.Name = "label49";
            // 
            // txtAddressOneRes
            // 
            this.txtAddressOneRes.Location = new System.Drawing.Point(390, 303);
            this.txtAddressOneRes.Size = new System.Drawing.Size(140, 22);
            this.txtAddressOneRes.Name = "txtAddressOneRes";
            this.txtAddressOneRes.TabIndex = 56;
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Location = new System.Drawing.Point(272, 334);
            this.label50.Text = "Address line 2";
            this.label50.Name = "label50";
            // 
            // txtAddressTwoResv
            // 
            this.txtAddressTwoResv.Location = new System.Drawing.Point(390, 330);
            this.txtAddressTwoResv.Size = new System.Drawing.Size(140, 22);
            this.txtAddressTwoResv.Name = "txtAddressTwoResv";
            this.txtAddressTwoResv.TabIndex = 57;
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Location = new System.Drawing.Point(272, 361);
            this.label51.Text = "City";
            this.label51.Name = "label51";
            // 
            // txtCityResv
            // 
            this.txtCityResv.Location = new System.Drawing.Point(390, 357);
            this.txtCityResv.Size = new System.Drawing.Size(140, 22);
            this.txtCityResv.Name = "txtCityResv";
            this.txtCityResv.TabIndex = 58;
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Location = new System.Drawing.Point(272, 388);
            this.label52.Text = "State";
            this.label52.Name = "label52";
            // 
            // txtStateResv
            // 
            this.txtStateResv.Location = new System.Drawing.Point(390, 384);
            this.txtStateResv.Size = new System.Drawing.Size(140, 22);
            this.txtStateResv.Name = "txtStateResv";
            this.txtStateResv.TabIndex = 59;
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Location = new System.Drawing.Point(272, 415);
            this.label53.Text = "Country";
            this.label53.Name = "label53";
            // 
            // txtCountryResv
            // 
            this.txtCountryResv.Location = new System.Drawing.Point(390, 411);
            this.txtCountryResv.Size = new System.Drawing.Size(140, 22);
            this.txtCountryResv.Name = "txtCountryResv";
            this.txtCountryResv.TabIndex = 60;
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Location = new System.Drawing.Point(272, 442);
            this.label54.Text = "Post code";
            this.label54.Name = "label54";
            // 
            // txtPostCodeResv
            // 
            this.txtPostCodeResv.Location = new System.Drawing.Point(390, 438);
            this.txtPostCodeResv.Size = new System.Drawing.Size(140, 22);
            this.txtPostCodeResv.Name = "txtPostCodeResv";
            this.txtPostCodeResv.TabIndex = 61;
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.Location = new System.Drawing.Point(538, 10);
            this.label55.Text = "Short description";
            this.label55.Name = "label55";
            // 
            // txtShortDesc
            // 
            this.txtShortDesc.Location = new System.Drawing.Point(656, 6);
            this.txtShortDesc.Size = new System.Drawing.Size(140, 22);
            this.txtShortDesc.Name = "txtShortDesc";
            this.txtShortDesc.TabIndex = 62;
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.Location = new System.Drawing.Point(538, 37);
            this.label56.Text = "Long description";
            this.label56.Name = "label56";
            // 
            // txtLongDesc
            // 
            this.txtLongDesc.Location = new System.Drawing.Point(656, 33);
            this.txtLongDesc.Size = new System.Drawing.Size(140, 22);
            this.txtLongDesc.Name = "txtLongDesc";
            this.txtLongDesc.TabIndex = 63;
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.Location = new System.Drawing.Point(538, 64);
            this.label57.Text = "Base amount";
            this.label57.Name = "label57";
            // 
            // txtBaseAmount
            // 
            this.txtBaseAmount.Location = new System.Drawing.Point(656, 60);
            this.txtBaseAmount.Size = new System.Drawing.Size(140, 22);
            this.txtBaseAmount.Name = "txtBaseAmount";
            this.txtBaseAmount.TabIndex = 64;
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.Location = new System.Drawing.Point(538, 91);
            this.label58.Text = "Extra quantity";
            this.label58.Name = "label58";
            // 
            // txtQuantityResv
            // 
            this.txtQuantityResv.Location = new System.Drawing.Point(656, 87);
            this.txtQuantityResv.Size = new System.Drawing.Size(140, 22);
            this.txtQuantityResv.Text = "1";
            this.txtQuantityResv.Name = "txtQuantityResv";
            this.txtQuantityResv.TabIndex = 65;
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.Location = new System.Drawing.Point(538, 118);
            this.label59.Text = "Extra amount";
            this.label59.Name = "label59";
            // 
            // txtAmountResvAdditional
            // 
            this.txtAmountResvAdditional.Location = new System.Drawing.Point(656, 114);
            this.txtAmountResvAdditional.Size = new System.Drawing.Size(140, 22);
            this.txtAmountResvAdditional.Text = "0.00";
            this.txtAmountResvAdditional.Name = "txtAmountResvAdditional";
            this.txtAmountResvAdditional.TabIndex = 66;
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.Location = new System.Drawing.Point(538, 145);
            this.label60.Text = "Card holder";
            this.label60.Name = "label60";
            // 
            // txtCardHolderNameResr
            // 
            this.txtCardHolderNameResr.Location = new System.Drawing.Point(656, 141);
            this.txtCardHolderNameResr.Size = new System.Drawing.Size(140, 22);
            this.txtCardHolderNameResr.Name = "txtCardHolderNameResr";
            this.txtCardHolderNameResr.TabIndex = 67;
            // 
            // label61
            // 
            this.label61.AutoSize = true;
            this.label61.Location = new System.Drawing.Point(538, 172);
            this.label61.Text = "Card number";
            this.label61.Name = "label61";
            // 
            // txtCardNumberReservation
            // 
            this.txtCardNumberReservation.Location = new System.Drawing.Point(656, 168);
            this.txtCardNumberReservation.Size = new System.Drawing.Size(140, 22);
            this.txtCardNumberReservation.Name = "txtCardNumberReservation";
            this.txtCardNumberReservation.TabIndex = 68;
            // 
            // label62
            // 
            this.label62.AutoSize = true;
            this.label62.Location = new System.Drawing.Point(538, 199);
            this.label62.Text = "Card expiry";
            this.label62.Name = "label62";
            // 
            // dateTimeCardExpiryDate
            // 
            this.dateTimeCardExpiryDate.Location = new System.Drawing.Point(656, 195);
            this.dateTimeCardExpiryDate.Size = new System.Drawing.Size(140, 22);
            this.dateTimeCardExpiryDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimeCardExpiryDate.CustomFormat = "yyyy-MM-dd";
            this.dateTimeCardExpiryDate.Value = new System.DateTime(2032, 12, 31, 0, 0, 0, 0);
            this.dateTimeCardExpiryDate.Name = "dateTimeCardExpiryDate";
            this.dateTimeCardExpiryDate.TabIndex = 69;
            // 
            // btnCreateReservation
            // 
            this.btnCreateReservation.Location = new System.Drawing.Point(548, 240);
            this.btnCreateReservation.Size = new System.Drawing.Size(200, 26);
            this.btnCreateReservation.Text = "Create reservation";
            this.btnCreateReservation.UseVisualStyleBackColor = true;
            this.btnCreateReservation.Name = "btnCreateReservation";
            this.btnCreateReservation.TabIndex = 70;
            this.btnCreateReservation.Click += new System.EventHandler(this.btnCreateReservation_Click_1);
            // 
            // label63
            // 
            this.label63.AutoSize = true;
            this.label63.Location = new System.Drawing.Point(6, 10);
            this.label63.Text = "Id (comma list)";
            this.label63.Name = "label63";
            // 
            // txtArrivalDateId
            // 
            this.txtArrivalDateId.Location = new System.Drawing.Point(124, 6);
            this.txtArrivalDateId.Size = new System.Drawing.Size(160, 22);
            this.txtArrivalDateId.Name = "txtArrivalDateId";
            this.txtArrivalDateId.TabIndex = 71;
            // 
            // label64
            // 
            this.label64.AutoSize = true;
            this.label64.Location = new System.Drawing.Point(6, 37);
            this.label64.Text = "Id type";
            this.label64.Name = "label64";
            // 
            // comboBoxSearchType
            // 
            this.comboBoxSearchType.Location = new System.Drawing.Point(124, 33);
            this.comboBoxSearchType.Size = new System.Drawing.Size(160, 22);
            this.comboBoxSearchType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSearchType.Items.AddRange(new object[] { "10", "1", "14" });
            this.comboBoxSearchType.Name = "comboBoxSearchType";
            this.comboBoxSearchType.TabIndex = 72;
            this.comboBoxSearchType.SelectedIndexChanged += new System.EventHandler(this.comboBoxSearchType_SelectedIndexChanged);
            // 
            // label65
            // 
            this.label65.AutoSize = true;
            this.label65.Location = new System.Drawing.Point(6, 64);
            this.label65.Text = "Arrival from";
            this.label65.Name = "label65";
            // 
            // dateTimePickerArrivalStart
            // 
            this.dateTimePickerArrivalStart.Location = new System.Drawing.Point(124, 60);
            this.dateTimePickerArrivalStart.Size = new System.Drawing.Size(160, 22);
            this.dateTimePickerArrivalStart.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePickerArrivalStart.CustomFormat = "yyyy-MM-dd";
            this.dateTimePickerArrivalStart.Value = new System.DateTime(2030, 3, 1, 0, 0, 0, 0);
            this.dateTimePickerArrivalStart.Name = "dateTimePickerArrivalStart";
            this.dateTimePickerArrivalStart.TabIndex = 73;
            // 
            // label66
            // 
            this.label66.AutoSize = true;
            this.label66.Location = new System.Drawing.Point(6, 91);
            this.label66.Text = "Arrival to";
            this.label66.Name = "label66";
            // 
            // dateTimePickerArrivalEnd
            // 
            this.dateTimePickerArrivalEnd.Location = new System.Drawing.Point(124, 87);
            this.dateTimePickerArrivalEnd.Size = new System.Drawing.Size(160, 22);
            this.dateTimePickerArrivalEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePickerArrivalEnd.CustomFormat = "yyyy-MM-dd";
            this.dateTimePickerArrivalEnd.Value = new System.DateTime(2030, 3, 31, 0, 0, 0, 0);
            this.dateTimePickerArrivalEnd.Name = "dateTimePickerArrivalEnd";
            this.dateTimePickerArrivalEnd.TabIndex = 74;
            // 
            // btnCheckItenary
            // 
            this.btnCheckItenary.Location = new System.Drawing.Point(330, 6);
            this.btnCheckItenary.Size = new System.Drawing.Size(230, 26);
            this.btnCheckItenary.Text = "Search checked-in reservations";
            this.btnCheckItenary.UseVisualStyleBackColor = true;
            this.btnCheckItenary.Name = "btnCheckItenary";
            this.btnCheckItenary.TabIndex = 75;
            this.btnCheckItenary.Click += new System.EventHandler(this.btnCheckItenary_Click);
            // 
            // listView2
            // 
            this.listView2.Location = new System.Drawing.Point(6, 120);
            this.listView2.Size = new System.Drawing.Size(780, 440);
            this.listView2.FullRowSelect = true;
            this.listView2.View = System.Windows.Forms.View.Details;
            this.listView2.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { new System.Windows.Forms.ColumnHeader() { Text = "Reservation ids", Width = 300 }, new System.Windows.Forms.ColumnHeader() { Text = "Guest", Width = 200 } });
            this.listView2.Name = "listView2";
            this.listView2.TabIndex = 76;
            this.listView2.SelectedIndexChanged += new System.EventHandler(this.listView2_SelectedIndexChanged);
            // 
            // btnCheckIn
            // 
            this.btnCheckIn.Location = new System.Drawing.Point(16, 16);
            this.btnCheckIn.Size = new System.Drawing.Size(200, 26);
            this.btnCheckIn.Text = "Check in";
            this.btnCheckIn.UseVisualStyleBackColor = true;
            this.btnCheckIn.Name = "btnCheckIn";
            this.btnCheckIn.TabIndex = 77;
            this.btnCheckIn.Click += new System.EventHandler(this.btnCheckIn_Click);
            // 
            // btnUploadImage
            // 
            this.btnUploadImage.Location = new System.Drawing.Point(16, 52);
            this.btnUploadImage.Size = new System.Drawing.Size(200, 26);
            this.btnUploadImage.Text = "Upload registration card";
            this.btnUploadImage.UseVisualStyleBackColor = true;
            this.btnUploadImage.Name = "btnUploadImage";
            this.btnUploadImage.TabIndex = 78;
            this.btnUploadImage.Click += new System.EventHandler(this.btnUploadImage_Click);
            // 
            // btnModify
            // 
            this.btnModify.Location = new System.Drawing.Point(16, 16);
            this.btnModify.Size = new System.Drawing.Size(260, 26);
            this.btnModify.Text = "Modify searched reservations";
            this.btnModify.UseVisualStyleBackColor = true;
            this.btnModify.Name = "btnModify";
            this.btnModify.TabIndex = 79;
            this.btnModify.Click += new System.EventHandler(this.btnModify_Click);
            // 
            // label67
            // 
            this.label67.AutoSize = true;
            this.label67.Location = new System.Drawing.Point(16, 64);
            this.label67.Text = "Folio id";
            this.label67.Name = "label67";
            // 
            // txtModifyBookingId
            // 
            this.txtModifyBookingId.Location = new System.Drawing.Point(134, 60);
            this.txtModifyBookingId.Size = new System.Drawing.Size(160, 22);
            this.txtModifyBookingId.Name = "txtModifyBookingId";
            this.txtModifyBookingId.TabIndex = 80;
            // 
            // btnTestModifyBooking
            // 
            this.btnTestModifyBooking.Location = new System.Drawing.Point(300, 60);
            this.btnTestModifyBooking.Size = new System.Drawing.Size(200, 26);
            this.btnTestModifyBooking.Text = "Modify just in time";
            this.btnTestModifyBooking.UseVisualStyleBackColor = true;
            this.btnTestModifyBooking.Name = "btnTestModifyBooking";
            this.btnTestModifyBooking.TabIndex = 81;
            this.btnTestModifyBooking.Click += new System.EventHandler(this.testModifyBooking_Click);
            // 
            // label68
            // 
            this.label68.AutoSize = true;
            this.label68.Location = new System.Drawing.Point(6, 10);
            this.label68.Text = "First name";
            this.label68.Name = "label68";
            // 
            // mTxtFirstName
            // 
            this.mTxtFirstName.Location = new System.Drawing.Point(124, 6);
            this.mTxtFirstName.Size = new System.Drawing.Size(160, 22);
            this.mTxtFirstName.Name = "mTxtFirstName";
            this.mTxtFirstName.TabIndex = 82;
            // 
            // label69
            // 
            this.label69.AutoSize = true;
            this.label69.Location = new System.Drawing.Point(6, 37);
            this.label69.Text = "Middle name";
            this.label69.Name = "label69";
            // 
            // mTxtMiddleName
            // 
            this.mTxtMiddleName.Location = new System.Drawing.Point(124, 33);
            this.mTxtMiddleName.Size = new System.Drawing.Size(160, 22);
            this.mTxtMiddleName.Name = "mTxtMiddleName";
            this.mTxtMiddleName.TabIndex = 83;
            // 
            // label70
            // 
            this.label70.AutoSize = true;
            this.label70.Location = new System.Drawing.Point(6, 64);
            this.label70.Text = "Last name";
            this.label70.Name = "label70";
            // 
            // mTxtLastName
            // 
            this.mTxtLastName.Location = new System.Drawing.Point(124, 60);
            this.mTxtLastName.Size = new System.Drawing.Size(160, 22);
            this.mTxtLastName.Name = "mTxtLastName";
            this.mTxtLastName.TabIndex = 84;
            // 
            // label71
            // 
            this.label71.AutoSize = true;
            this.label71.Location = new System.Drawing.Point(6, 91);
            this.label71.Text = "Home phone";
            this.label71.Name = "label71";
            // 
            // mTxtHomePhone
            // 
            this.mTxtHomePhone.Location = new System.Drawing.Point(124, 87);
            this.mTxtHomePhone.Size = new System.Drawing.Size(160, 22);
            this.mTxtHomePhone.Name = "mTxtHomePhone";
            this.mTxtHomePhone.TabIndex = 85;
            // 
            // label72
            // 
            this.label72.AutoSize = true;
            this.label72.Location = new System.Drawing.Point(6, 118);
            this.label72.Text = "Mobile";
            this.label72.Name = "label72";
            // 
            // mTxtMobilePhone
            // 
            this.mTxtMobilePhone.Location = new System.Drawing.Point(124, 114);
            this.mTxtMobilePhone.Size = new System.Drawing.Size(160, 22);
            this.mTxtMobilePhone.Name = "mTxtMobilePhone";
            this.mTxtMobilePhone.TabIndex = 86;
            // 
            // label73
            // 
            this.label73.AutoSize = true;
            this.label73.Location = new System.Drawing.Point(6, 145);
            this.label73.Text = "Email";
            this.label73.Name = "label73";
            // 
            // mTxtEmail
            // 
            this.mTxtEmail.Location = new System.Drawing.Point(124, 141);
            this.mTxtEmail.Size = new System.Drawing.Size(160, 22);
            this.mTxtEmail.Name = "mTxtEmail";
            this.mTxtEmail.TabIndex = 87;
            // 
            // label74
            // 
            this.label74.AutoSize = true;
            this.label74.Location = new System.Drawing.Point(6, 172);
            this.label74.Text = "Address line 1";
            this.label74.Name = "label74";
            // 
            // mTxtAddressLine
            // 
            this.mTxtAddressLine.Location = new System.Drawing.Point(124, 168);
            this.mTxtAddressLine.Size = new System.Drawing.Size(160, 22);
            this.mTxtAddressLine.Name = "mTxtAddressLine";
            this.mTxtAddressLine.TabIndex = 88;
            // 
            // label75
            // 
            this.label75.AutoSize = true;
            this.label75.Location = new System.Drawing.Point(6, 199);
            this.label75.Text = "Address line 2";
            this.label75.Name = "label75";
            // 
            // mTxtAddressLine2
            // 
            this.mTxtAddressLine2.Location = new System.Drawing.Point(124, 195);
            this.mTxtAddressLine2.Size = new System.Drawing.Size(160, 22);
            this.mTxtAddressLine2.Name = "mTxtAddressLine2";
            this.mTxtAddressLine2.TabIndex = 89;
            // 
            // label76
            // 
            this.label76.AutoSize = true;
            this.label76.Location = new System.Drawing.Point(6, 226);
            this.label76.Text = "City";
            this.label76.Name = "label76";
            // 
            // mTxtCity
            // 
            this.mTxtCity.Location = new System.Drawing.Point(124, 222);
            this.mTxtCity.Size = new System.Drawing.Size(160, 22);
            this.mTxtCity.Name = "mTxtCity";
            this.mTxtCity.TabIndex = 90;
            this.mTxtCity.TextChanged += new System.EventHandler(this.mTxtCity_TextChanged);
            // 
            // label77
            // 
            this.label77.AutoSize = true;
            this.label77.Location = new System.Drawing.Point(6, 253);
            this.label77.Text = "State";
            this.label77.Name = "label77";
            // 
            // mTxtState
            // 
            this.mTxtState.Location = new System.Drawing.Point(124, 249);
            this.mTxtState.Size = new System.Drawing.Size(160, 22);
            this.mTxtState.Name = "mTxtState";
            this.mTxtState.TabIndex = 91;
            // 
            // label78
            // 
            this.label78.AutoSize = true;
            this.label78.Location = new System.Drawing.Point(6, 280);
            this.label78.Text = "Post code";
            this.label78.Name = "label78";
            // 
            // mTxtPostCode
            // 
            this.mTxtPostCode.Location = new System.Drawing.Point(124, 276);
            this.mTxtPostCode.Size = new System.Drawing.Size(160, 22);
            this.mTxtPostCode.Name = "mTxtPostCode";
            this.mTxtPostCode.TabIndex = 92;
            // 
            // label79
            // 
            this.label79.AutoSize = true;
            this.label79.Location = new System.Drawing.Point(6, 307);
            this.label79.Text = "Country";
            this.label79.Name = "label79";
            // 
            // mTxtCountry
            // 
            this.mTxtCountry.Location = new System.Drawing.Point(124, 303);
            this.mTxtCountry.Size = new System.Drawing.Size(160, 22);
            this.mTxtCountry.Name = "mTxtCountry";
            this.mTxtCountry.TabIndex = 93;
            // 
            // label80
            // 
            this.label80.AutoSize = true;
            this.label80.Location = new System.Drawing.Point(330, 10);
            this.label80.Text = "Birth date";
            this.label80.Name = "label80";
            // 
            // mDateTimeBirthDate
            // 
            this.mDateTimeBirthDate.Location = new System.Drawing.Point(448, 6);
            this.mDateTimeBirthDate.Size = new System.Drawing.Size(160, 22);
            this.mDateTimeBirthDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.mDateTimeBirthDate.CustomFormat = "yyyy-MM-dd";
            this.mDateTimeBirthDate.Name = "mDateTimeBirthDate";
            this.mDateTimeBirthDate.TabIndex = 94;
            // 
            // label81
            // 
            this.label81.AutoSize = true;
            this.label81.Location = new System.Drawing.Point(330, 37);
            this.label81.Text = "Gender";
            this.label81.Name = "label81";
            // 
            // mComboGender
            // 
            this.mComboGender.Location = new System.Drawing.Point(448, 33);
            this.mComboGender.Size = new System.Drawing.Size(160, 22);
            this.mComboGender.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mComboGender.Items.AddRange(new object[] { "Female", "Male", "Other" });
            this.mComboGender.Name = "mComboGender";
            this.mComboGender.TabIndex = 95;
            // 
            // label82
            // 
            this.label82.AutoSize = true;
            this.label82.Location = new System.Drawing.Point(330, 64);
            this.label82.Text = "Passport no";
            this.label82.Name = "label82";
            // 
            // mTxtPassportNo
            // 
            this.mTxtPassportNo.Location = new System.Drawing.Point(448, 60);
            this.mTxtPassportNo.Size = new System.Drawing.Size(160, 22);
            this.mTxtPassportNo.Name = "mTxtPassportNo";
            this.mTxtPassportNo.TabIndex = 96;
            // 
            // label83
            // 
            this.label83.AutoSize = true;
            this.label83.Location = new System.Drawing.Point(330, 91);
            this.label83.Text = "Passport issued";
            this.label83.Name = "label83";
            // 
            // mDateTimePassportIssue
            // 
            this.mDateTimePassportIssue.Location = new System.Drawing.Point(448, 87);
            this.mDateTimePassportIssue.Size = new System.Drawing.Size(160, 22);
            this.mDateTimePassportIssue.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.mDateTimePassportIssue.CustomFormat = "yyyy-MM-dd";
            this.mDateTimePassportIssue.Name = "mDateTimePassportIssue";
            this.mDateTimePassportIssue.TabIndex = 97;
            // 
            // label84
            // 
            this.label84.AutoSize = true;
            this.label84.Location = new System.Drawing.Point(330, 118);
            this.label84.Text = "Passport expiry";
            this.label84.Name = "label84";
            // 
            // mdateTimePassportExpiry
            // 
            this.mdateTimePassportExpiry.Location = new System.Drawing.Point(448, 114);
            this.mdateTimePassportExpiry.Size = new System.Drawing.Size(160, 22);
            this.mdateTimePassportExpiry.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.mdateTimePassportExpiry.CustomFormat = "yyyy-MM-dd";
            this.mdateTimePassportExpiry.Name = "mdateTimePassportExpiry";
            this.mdateTimePassportExpiry.TabIndex = 98;
            // 
            // label85
            // 
            this.label85.AutoSize = true;
            this.label85.Location = new System.Drawing.Point(330, 145);
            this.label85.Text = "Arrival";
            this.label85.Name = "label85";
            // 
            // mDateTimeArrival
            // 
            this.mDateTimeArrival.Location = new System.Drawing.Point(448, 141);
            this.mDateTimeArrival.Size = new System.Drawing.Size(160, 22);
            this.mDateTimeArrival.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.mDateTimeArrival.CustomFormat = "yyyy-MM-dd";
            this.mDateTimeArrival.Name = "mDateTimeArrival";
            this.mDateTimeArrival.TabIndex = 99;
            // 
            // label86
            // 
            this.label86.AutoSize = true;
            this.label86.Location = new System.Drawing.Point(330, 172);
            this.label86.Text = "Departure";
            this.label86.Name = "label86";
            // 
            // mDateTimeDaprture
            // 
            this.mDateTimeDaprture.Location = new System.Drawing.Point(448, 168);
            this.mDateTimeDaprture.Size = new System.Drawing.Size(160, 22);
            this.mDateTimeDaprture.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.mDateTimeDaprture.CustomFormat = "yyyy-MM-dd";
            this.mDateTimeDaprture.Name = "mDateTimeDaprture";
            this.mDateTimeDaprture.TabIndex = 100;
            // 
            // label87
            // 
            this.label87.AutoSize = true;
            this.label87.Location = new System.Drawing.Point(330, 199);
            this.label87.Text = "Card number";
            this.label87.Name = "label87";
            // 
            // mTxtCardNumber
            // 
            this.mTxtCardNumber.Location = new System.Drawing.Point(448, 195);
            this.mTxtCardNumber.Size = new System.Drawing.Size(160, 22);
            this.mTxtCardNumber.Name = "mTxtCardNumber";
            this.mTxtCardNumber.TabIndex = 101;
            // 
            // label88
            // 
            this.label88.AutoSize = true;
            this.label88.Location = new System.Drawing.Point(330, 226);
            this.label88.Text = "Card holder";
            this.label88.Name = "label88";
            // 
            // mTxtCardHolderName
            // 
            this.mTxtCardHolderName.Location = new System.Drawing.Point(448, 222);
            this.mTxtCardHolderName.Size = new System.Drawing.Size(160, 22);
            this.mTxtCardHolderName.Name = "mTxtCardHolderName";
            this.mTxtCardHolderName.TabIndex = 102;
            // 
            // label89
            // 
            this.label89.AutoSize = true;
            this.label89.Location = new System.Drawing.Point(330, 253);
            this.label89.Text = "Card expiry";
            this.label89.Name = "label89";
            // 
            // mDateTimeCardExpireDate
            // 
            this.mDateTimeCardExpireDate.Location = new System.Drawing.Point(448, 249);
            this.mDateTimeCardExpireDate.Size = new System.Drawing.Size(160, 22);
            this.mDateTimeCardExpireDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.mDateTimeCardExpireDate.CustomFormat = "yyyy-MM-dd";
            this.mDateTimeCardExpireDate.Name = "mDateTimeCardExpireDate";
            this.mDateTimeCardExpireDate.TabIndex = 103;
            // 
            // btnModifyGuest
            // 
            this.btnModifyGuest.Location = new System.Drawing.Point(448, 290);
            this.btnModifyGuest.Size = new System.Drawing.Size(200, 26);
            this.btnModifyGuest.Text = "Send guest changes";
            this.btnModifyGuest.UseVisualStyleBackColor = true;
            this.btnModifyGuest.Name = "btnModifyGuest";
            this.btnModifyGuest.TabIndex = 104;
            this.btnModifyGuest.Click += new System.EventHandler(this.button3_Click_1);
            // 
            // groupBoxProfile
            // 
            this.groupBoxProfile.Controls.Add(this.label90);
            this.groupBoxProfile.Controls.Add(this.textBoxProfileId);
            this.groupBoxProfile.Controls.Add(this.label91);
            this.groupBoxProfile.Controls.Add(this.textBoxFirstName);
            this.groupBoxProfile.Controls.Add(this.label92);
            this.groupBoxProfile.Controls.Add(this.textBoxMiddleName);
            this.groupBoxProfile.Controls.Add(this.label93);
            this.groupBoxProfile.Controls.Add(this.textBoxLastname);
            this.groupBoxProfile.Controls.Add(this.label94);
            this.groupBoxProfile.Controls.Add(this.comboBoxGender);
            this.groupBoxProfile.Controls.Add(this.label95);
            this.groupBoxProfile.Controls.Add(this.textBoxHomePhone);
            this.groupBoxProfile.Controls.Add(this.label96);
            this.groupBoxProfile.Controls.Add(this.textBoxWorkPhone);
            this.groupBoxProfile.Controls.Add(this.label97);
            this.groupBoxProfile.Controls.Add(this.textBoxMobileNumber);
            this.groupBoxProfile.Controls.Add(this.label98);
            this.groupBoxProfile.Controls.Add(this.textBoxEmail);
            this.groupBoxProfile.Controls.Add(this.label99);
            this.groupBoxProfile.Controls.Add(this.textBoxAddress1);
            this.groupBoxProfile.Controls.Add(this.label100);
            this.groupBoxProfile.Controls.Add(this.textBoxAddrees2);
            this.groupBoxProfile.Controls.Add(this.label101);
            this.groupBoxProfile.Controls.Add(this.textBoxCity);
            this.groupBoxProfile.Controls.Add(this.label102);
            this.groupBoxProfile.Controls.Add(this.textBoxState);
            this.groupBoxProfile.Controls.Add(this.label103);
            this.groupBoxProfile.Controls.Add(this.textBoxPostCode);
            this.groupBoxProfile.Controls.Add(this.label104);
            this.groupBoxProfile.Controls.Add(this.textBoxCountry);
            this.groupBoxProfile.Controls.Add(this.label105);
            this.groupBoxProfile.Controls.Add(this.textBoxMtype);
            this.groupBoxProfile.Controls.Add(this.label106);
            this.groupBoxProfile.Controls.Add(this.textBoxMStatus);
            this.groupBoxProfile.Controls.Add(this.label107);
            this.groupBoxProfile.Controls.Add(this.textBoxMCode);
            this.groupBoxProfile.Controls.Add(this.label108);
            this.groupBoxProfile.Controls.Add(this.textBoxExpiryDate);
            this.groupBoxProfile.Controls.Add(this.label109);
            this.groupBoxProfile.Controls.Add(this.textBoxParentMemId);
            this.groupBoxProfile.Controls.Add(this.label110);
            this.groupBoxProfile.Controls.Add(this.textBoxPreferredName);
            this.groupBoxProfile.Controls.Add(this.label111);
            this.groupBoxProfile.Controls.Add(this.textBoxForReview);
            this.groupBoxProfile.Controls.Add(this.label112);
            this.groupBoxProfile.Controls.Add(this.comboBoxPrivacy);
            this.groupBoxProfile.Controls.Add(this.btnCreateProfile);
            this.groupBoxProfile.Controls.Add(this.buttonModifyProfile);
            this.groupBoxProfile.Location = new System.Drawing.Point(6, 6);
            this.groupBoxProfile.Size = new System.Drawing.Size(790, 370);
            this.groupBoxProfile.Text = "Create or modify a profile";
            this.groupBoxProfile.Name = "groupBoxProfile";
            // 
            // label90
            // 
            this.label90.AutoSize = true;
            this.label90.Location = new System.Drawing.Point(10, 26);
            this.label90.Text = "Profile id";
            this.label90.Name = "label90";
            // 
            // textBoxProfileId
            // 
            this.textBoxProfileId.Location = new System.Drawing.Point(128, 22);
            this.textBoxProfileId.Size = new System.Drawing.Size(160, 22);
            this.textBoxProfileId.Text = "2034295";
            this.textBoxProfileId.Name = "textBoxProfileId";
            this.textBoxProfileId.TabIndex = 105;
            // 
            // label91
            // 
            this.label91.AutoSize = true;
            this.label91.Location = new System.Drawing.Point(10, 53);
            this.label91.Text = "First name";
            this.label91.Name = "label91";
            // 
            // textBoxFirstName
            // 
            this.textBoxFirstName.Location = new System.Drawing.Point(128, 49);
            this.textBoxFirstName.Size = new System.Drawing.Size(160, 22);
            this.textBoxFirstName.Name = "textBoxFirstName";
            this.textBoxFirstName.TabIndex = 106;
            // 
            // label92
            // 
            this.label92.AutoSize = true;
            this.label92.Location = new System.Drawing.Point(10, 80);
            this.label92.Text = "Middle name";
            this.label92.Name = "label92";
            // 
            // textBoxMiddleName
            // 
            this.textBoxMiddleName.Location = new System.Drawing.Point(128, 76);
            this.textBoxMiddleName.Size = new System.Drawing.Size(160, 22);
            this.textBoxMiddleName.Name = "textBoxMiddleName";
            this.textBoxMiddleName.TabIndex = 107;
            // 
            // label93
            // 
            this.label93.AutoSize = true;
            this.label93.Location = new System.Drawing.Point(10, 107);
            this.label93.Text = "Last name";
            this.label93.Name = "label93";
            // 
            // textBoxLastname
            // 
            this.textBoxLastname.Location = new System.Drawing.Point(128, 103);
            this.textBoxLastname.Size = new System.Drawing.Size(160, 22);
            this.textBoxLastname.Name = "textBoxLastname";
            this.textBoxLastname.TabIndex = 108;
            // 
            // label94
            // 
            this.label94.AutoSize = true;
            this.label94.Location = new System.Drawing.Point(10, 134);
            this.label94.Text = "Gender";
            this.label94.Name = "label94";
            // 
            // comboBoxGender
            // 
            this.comboBoxGender.Location = new System.Drawing.Point(128, 130);
            this.comboBoxGender.Size = new System.Drawing.Size(160, 22);
            this.comboBoxGender.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxGender.Items.AddRange(new object[] { "Female", "Male", "Unknown" });
            this.comboBoxGender.Name = "comboBoxGender";
            this.comboBoxGender.TabIndex = 109;
            // 
            // label95
            // 
            this.label95.AutoSize = true;
            this.label95.Location = new System.Drawing.Point(10, 161);
            this.label95.Text = "Home phone";
            this.label95.Name = "label95";
            // 
            // textBoxHomePhone
            // 
            this.textBoxHomePhone.Location = new System.Drawing.Point(128, 157);
            this.textBoxHomePhone.Size = new System.Drawing.Size(160, 22);
            this.textBoxHomePhone.Name = "textBoxHomePhone";
            this.textBoxHomePhone.TabIndex = 110;
            // 
            // label96
            // 
            this.label96.AutoSize = true;
            this.label96.Location = new System.Drawing.Point(10, 188);
            this.label96.Text = "Work phone";
            this.label96.Name = "label96";
            // 
            // textBoxWorkPhone
            // 
            this.textBoxWorkPhone.Location = new System.Drawing.Point(128, 184);
            this.textBoxWorkPhone.Size = new System.Drawing.Size(160, 22);
            this.textBoxWorkPhone.Name = "textBoxWorkPhone";
            this.textBoxWorkPhone.TabIndex = 111;
            // 
            // label97
            // 
            this.label97.AutoSize = true;
            this.label97.Location = new System.Drawing.Point(10, 215);
            this.label97.Text = "Mobile";
            this.label97.Name = "label97";
            // 
            // textBoxMobileNumber
            // 
            this.textBoxMobileNumber.Location = new System.Drawing.Point(128, 211);
            this.textBoxMobileNumber.Size = new System.Drawing.Size(160, 22);
            this.textBoxMobileNumber.Name = "textBoxMobileNumber";
            this.textBoxMobileNumber.TabIndex = 112;
            // 
            // label98
            // 
            this.label98.AutoSize = true;
            this.label98.Location = new System.Drawing.Point(10, 242);
            this.label98.Text = "Email";
            this.label98.Name = "label98";
            // 
            // textBoxEmail
            // 
            this.textBoxEmail.Location = new System.Drawing.Point(128, 238);
            this.textBoxEmail.Size = new System.Drawing.Size(160, 22);
            this.textBoxEmail.Name = "textBoxEmail";
            this.textBoxEmail.TabIndex = 113;
            // 
            // label99
            // 
            this.label99.AutoSize = true;
            this.label99.Location = new System.Drawing.Point(10, 269);
            this.label99.Text = "Address line 1";
            this.label99.Name = "label99";
            // 
            // textBoxAddress1
            // 
            this.textBoxAddress1.Location = new System.Drawing.Point(128, 265);
            this.textBoxAddress1.Size = new System.Drawing.Size(160, 22);
            this.textBoxAddress1.Name = "textBoxAddress1";
            this.textBoxAddress1.TabIndex = 114;
            // 
            // label100
            // 
            this.label100.AutoSize = true;
            this.label100.Location = new System.Drawing.Point(10, 296);
            this.label100.Text = "Address line 2";
            this.label100.Name = "label100";
            // 
            // textBoxAddrees2
            // 
            this.textBoxAddrees2.Location = new System.Drawing.Point(128, 292);
            this.textBoxAddrees2.Size = new System.Drawing.Size(160, 22);
            this.textBoxAddrees2.Name = "textBoxAddrees2";
            this.textBoxAddrees2.TabIndex = 115;
            // 
            // label101
            // 
            this.label101.AutoSize = true;
            this.label101.Location = new System.Drawing.Point(10, 323);
            this.label101.Text = "City";
            this.label101.Name = "label101";
            // 
            // textBoxCity
            // 
            this.textBoxCity.Location = new System.Drawing.Point(128, 319);
            this.textBoxCity.Size = new System.Drawing.Size(160, 22);
            this.textBoxCity.Name = "textBoxCity";
            this.textBoxCity.TabIndex = 116;
            // 
            // label102
            // 
            this.label102.AutoSize = true;
            this.label102.Location = new System.Drawing.Point(320, 26);
            this.label102.Text = "State";
            this.label102.Name = "label102";
            // 
            // textBoxState
            // 
            this.textBoxState.Location = new System.Drawing.Point(438, 22);
            this.textBoxState.Size = new System.Drawing.Size(160, 22);
            this.textBoxState.Name = "textBoxState";
            this.textBoxState.TabIndex = 117;
            // 
            // label103
            // 
            this.label103.AutoSize = true;
            this.label103.Location = new System.Drawing.Point(320, 53);
            this.label103.Text = "Post code";
            this.label103.Name = "label103";
            // 
            // textBoxPostCode
            // 
            this.textBoxPostCode.Location = new System.Drawing.Point(438, 49);
            this.textBoxPostCode.Size = new System.Drawing.Size(160, 22);
            this.textBoxPostCode.Name = "textBoxPostCode";
            this.textBoxPostCode.TabIndex = 118;
            // 
            // label104
            // 
            this.label104.AutoSize = true;
            this.label104.Location = new System.Drawing.Point(320, 80);
            this.label104.Text = "Country";
            this.label104.Name = "label104";
            // 
            // textBoxCountry
            // 
            this.textBoxCountry.Location = new System.Drawing.Point(438, 76);
            this.textBoxCountry.Size = new System.Drawing.Size(160, 22);
            this.textBoxCountry.Name = "textBoxCountry";
            this.textBoxCountry.TabIndex = 119;
            // 
            // label105
            // 
            this.label105.AutoSize = true;
            this.label105.Location = new System.Drawing.Point(320, 107);
            this.label105.Text = "Membership type";
            this.label105.Name = "label105";
            // 
            // textBoxMtype
            // 
            this.textBoxMtype.Location = new System.Drawing.Point(438, 103);
            this.textBoxMtype.Size = new System.Drawing.Size(160, 22);
            this.textBoxMtype.Name = "textBoxMtype";
            this.textBoxMtype.TabIndex = 120;
            // 
            // label106
            // 
            this.label106.AutoSize = true;
            this.label106.Location = new System.Drawing.Point(320, 134);
            this.label106.Text = "Membership status";
            this.label106.Name = "label106";
            // 
            // textBoxMStatus
            // 
            this.textBoxMStatus.Location = new System.Drawing.Point(438, 130);
            this.textBoxMStatus.Size = new System.Drawing.Size(160, 22);
            this.textBoxMStatus.Name = "textBoxMStatus";
            this.textBoxMStatus.TabIndex = 121;
            // 
            // label107
            // 
            this.label107.AutoSize = true;
            this.label107.Location = new System.Drawing.Point(320, 161);
            this.label107.Text = "Enrolment code";
            this.label107.Name = "label107";
            // 
            // textBoxMCode
            // 
            this.textBoxMCode.Location = new System.Drawing.Point(438, 157);
            this.textBoxMCode.Size = new System.Drawing.Size(160, 22);
            this.textBoxMCode.Name = "textBoxMCode";
            this.textBoxMCode.TabIndex = 122;
            // 
            // label108
            // 
            this.label108.AutoSize = true;
            this.label108.Location = new System.Drawing.Point(320, 188);
            this.label108.Text = "Membership expiry";
            this.label108.Name = "label108";
            // 
            // textBoxExpiryDate
            // 
            this.textBoxExpiryDate.Location = new System.Drawing.Point(438, 184);
            this.textBoxExpiryDate.Size = new System.Drawing.Size(160, 22);
            this.textBoxExpiryDate.Text = "2031-12-31";
            this.textBoxExpiryDate.Name = "textBoxExpiryDate";
            this.textBoxExpiryDate.TabIndex = 123;
            // 
            // label109
            // 
            this.label109.AutoSize = true;
            this.label109.Location = new System.Drawing.Point(320, 215);
            this.label109.Text = "Parent member id";
            this.label109.Name = "label109";
            // 
            // textBoxParentMemId
            // 
            this.textBoxParentMemId.Location = new System.Drawing.Point(438, 211);
            this.textBoxParentMemId.Size = new System.Drawing.Size(160, 22);
            this.textBoxParentMemId.Name = "textBoxParentMemId";
            this.textBoxParentMemId.TabIndex = 124;
            // 
            // label110
            // 
            this.label110.AutoSize = true;
            this.label110.Location = new System.Drawing.Point(320, 242);
            this.label110.Text = "Preferred name";
            this.label110.Name = "label110";
            // 
            // textBoxPreferredName
            // 
            this.textBoxPreferredName.Location = new System.Drawing.Point(438, 238);
            this.textBoxPreferredName.Size = new System.Drawing.Size(160, 22);
            this.textBoxPreferredName.Name = "textBoxPreferredName";
            this.textBoxPreferredName.TabIndex = 125;
            // 
            // label111
            // 
            this.label111.AutoSize = true;
            this.label111.Location = new System.Drawing.Point(320, 269);
            this.label111.Text = "For review";
            this.label111.Name = "label111";
            // 
            // textBoxForReview
            // 
            this.textBoxForReview.Location = new System.Drawing.Point(438, 265);
            this.textBoxForReview.Size = new System.Drawing.Size(160, 22);
            this.textBoxForReview.Name = "textBoxForReview";
            this.textBoxForReview.TabIndex = 126;
            // 
            // label112
            // 
            this.label112.AutoSize = true;
            this.label112.Location = new System.Drawing.Point(320, 296);
            this.label112.Text = "Privacy";
            this.label112.Name = "label112";
            // 
            // comboBoxPrivacy
            // 
            this.comboBoxPrivacy.Location = new System.Drawing.Point(438, 292);
            this.comboBoxPrivacy.Size = new System.Drawing.Size(160, 22);
            this.comboBoxPrivacy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxPrivacy.Items.AddRange(new object[] { "Protected", "Not protected" });
            this.comboBoxPrivacy.Name = "comboBoxPrivacy";
            this.comboBoxPrivacy.TabIndex = 127;
            // 
            // btnCreateProfile
            // 
            this.btnCreateProfile.Location = new System.Drawing.Point(620, 22);
            this.btnCreateProfile.Size = new System.Drawing.Size(150, 26);
            this.btnCreateProfile.Text = "Create profile";
            this.btnCreateProfile.UseVisualStyleBackColor = true;
            this.btnCreateProfile.Name = "btnCreateProfile";
            this.btnCreateProfile.TabIndex = 128;
            this.btnCreateProfile.Click += new System.EventHandler(this.button3_Click);
            // 
            // buttonModifyProfile
            // 
            this.buttonModifyProfile.Location = new System.Drawing.Point(620, 56);
            this.buttonModifyProfile.Size = new System.Drawing.Size(150, 26);
            this.buttonModifyProfile.Text = "Modify profile";
            this.buttonModifyProfile.UseVisualStyleBackColor = true;
            this.buttonModifyProfile.Name = "buttonModifyProfile";
            this.buttonModifyProfile.TabIndex = 129;
            this.buttonModifyProfile.Click += new System.EventHandler(this.buttonModifyProfile_Click);
            // 
            // groupBoxFetchProfile
            // 
            this.groupBoxFetchProfile.Controls.Add(this.label113);
            this.groupBoxFetchProfile.Controls.Add(this.txtFetchProfileId);
            this.groupBoxFetchProfile.Controls.Add(this.label114);
            this.groupBoxFetchProfile.Controls.Add(this.comboBoxSearchProfileType);
            this.groupBoxFetchProfile.Controls.Add(this.label115);
            this.groupBoxFetchProfile.Controls.Add(this.txtSearchFirstName);
            this.groupBoxFetchProfile.Controls.Add(this.label116);
            this.groupBoxFetchProfile.Controls.Add(this.txtSearchLastname);
            this.groupBoxFetchProfile.Controls.Add(this.label117);
            this.groupBoxFetchProfile.Controls.Add(this.txtSearchEmail);
            this.groupBoxFetchProfile.Controls.Add(this.label118);
            this.groupBoxFetchProfile.Controls.Add(this.txtMemberId);
            this.groupBoxFetchProfile.Controls.Add(this.buttonFetchProfile);
            this.groupBoxFetchProfile.Location = new System.Drawing.Point(6, 384);
            this.groupBoxFetchProfile.Size = new System.Drawing.Size(790, 200);
            this.groupBoxFetchProfile.Text = "Fetch a profile";
            this.groupBoxFetchProfile.Name = "groupBoxFetchProfile";
            // 
            // label113
            // 
            this.label113.AutoSize = true;
            this.label113.Location = new System.Drawing.Point(10, 26);
            this.label113.Text = "Profile id";
            this.label113.Name = "label113";
            // 
            // txtFetchProfileId
            // 
            this.txtFetchProfileId.Location = new System.Drawing.Point(128, 22);
            this.txtFetchProfileId.Size = new System.Drawing.Size(160, 22);
            this.txtFetchProfileId.Text = "2034295";
            this.txtFetchProfileId.Name = "txtFetchProfileId";
            this.txtFetchProfileId.TabIndex = 130;
            // 
            // label114
            // 
            this.label114.AutoSize = true;
            this.label114.Location = new System.Drawing.Point(10, 53);
            this.label114.Text = "Id type";
            this.label114.Name = "label114";
            // 
            // comboBoxSearchProfileType
            // 
            this.comboBoxSearchProfileType.Location = new System.Drawing.Point(128, 49);
            this.comboBoxSearchProfileType.Size = new System.Drawing.Size(160, 22);
            this.comboBoxSearchProfileType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSearchProfileType.Items.AddRange(new object[] { "Profile (1)", "Folio (10)" });
            this.comboBoxSearchProfileType.Name = "comboBoxSearchProfileType";
            this.comboBoxSearchProfileType.TabIndex = 131;
            // 
            // label115
            // 
            this.label115.AutoSize = true;
            this.label115.Location = new System.Drawing.Point(10, 80);
            this.label115.Text = "First name";
            this.label115.Name = "label115";
            // 
            // txtSearchFirstName
            // 
            this.txtSearchFirstName.Location = new System.Drawing.Point(128, 76);
            this.txtSearchFirstName.Size = new System.Drawing.Size(160, 22);
            this.txtSearchFirstName.Name = "txtSearchFirstName";
            this.txtSearchFirstName.TabIndex = 132;
            // 
            // label116
            // 
            this.label116.AutoSize = true;
            this.label116.Location = new System.Drawing.Point(10, 107);
            this.label116.Text = "Last name";
            this.label116.Name = "label116";
            // 
            // txtSearchLastname
            // 
            this.txtSearchLastname.Location = new System.Drawing.Point(128, 103);
            this.txtSearchLastname.Size = new System.Drawing.Size(160, 22);
            this.txtSearchLastname.Name = "txtSearchLastname";
            this.txtSearchLastname.TabIndex = 133;
            // 
            // label117
            // 
            this.label117.AutoSize = true;
            this.label117.Location = new System.Drawing.Point(10, 134);
            this.label117.Text = "Email";
            this.label117.Name = "label117";
            // 
            // txtSearchEmail
            // 
            this.txtSearchEmail.Location = new System.Drawing.Point(128, 130);
            this.txtSearchEmail.Size = new System.Drawing.Size(160, 22);
            this.txtSearchEmail.Name = "txtSearchEmail";
            this.txtSearchEmail.TabIndex = 134;
            // 
            // label118
            // 
            this.label118.AutoSize = true;
            this.label118.Location = new System.Drawing.Point(10, 161);
            this.label118.Text = "Member id";
            this.label118.Name = "label118";
            // 
            // txtMemberId
            // 
            this.txtMemberId.Location = new System.Drawing.Point(128, 157);
            this.txtMemberId.Size = new System.Drawing.Size(160, 22);
            this.txtMemberId.Name = "txtMemberId";
            this.txtMemberId.TabIndex = 135;
            // 
            // buttonFetchProfile
            // 
            this.buttonFetchProfile.Location = new System.Drawing.Point(320, 22);
            this.buttonFetchProfile.Size = new System.Drawing.Size(150, 26);
            this.buttonFetchProfile.Text = "Fetch profile";
            this.buttonFetchProfile.UseVisualStyleBackColor = true;
            this.buttonFetchProfile.Name = "buttonFetchProfile";
            this.buttonFetchProfile.TabIndex = 136;
            this.buttonFetchProfile.Click += new System.EventHandler(this.buttonFetchProfile_Click);
            // 
            // groupBoxTourList
            // 
            this.groupBoxTourList.Controls.Add(this.label119);
            this.groupBoxTourList.Controls.Add(this.txtSupplierId);
            this.groupBoxTourList.Controls.Add(this.label120);
            this.groupBoxTourList.Controls.Add(this.txtDivision);
            this.groupBoxTourList.Controls.Add(this.label121);
            this.groupBoxTourList.Controls.Add(this.txtCodeItemId);
            this.groupBoxTourList.Controls.Add(this.label122);
            this.groupBoxTourList.Controls.Add(this.txtSuhCategoryCode);
            this.groupBoxTourList.Controls.Add(this.label123);
            this.groupBoxTourList.Controls.Add(this.dateTimePickerTourlistStart);
            this.groupBoxTourList.Controls.Add(this.label124);
            this.groupBoxTourList.Controls.Add(this.dateTimePickerTourListEnd);
            this.groupBoxTourList.Controls.Add(this.label125);
            this.groupBoxTourList.Controls.Add(this.comboBoxTourListGroup);
            this.groupBoxTourList.Controls.Add(this.label126);
            this.groupBoxTourList.Controls.Add(this.comboBoxCustomerCountTourList);
            this.groupBoxTourList.Controls.Add(this.buttonGetTourList);
            this.groupBoxTourList.Location = new System.Drawing.Point(6, 6);
            this.groupBoxTourList.Size = new System.Drawing.Size(790, 150);
            this.groupBoxTourList.Text = "Tour desk list";
            this.groupBoxTourList.Name = "groupBoxTourList";
            // 
            // label119
            // 
            this.label119.AutoSize = true;
            this.label119.Location = new System.Drawing.Point(10, 26);
            this.label119.Text = "Supplier code";
            this.label119.Name = "label119";
            // 
            // txtSupplierId
            // 
            this.txtSupplierId.Location = new System.Drawing.Point(128, 22);
            this.txtSupplierId.Size = new System.Drawing.Size(160, 22);
            this.txtSupplierId.Name = "txtSupplierId";
            this.txtSupplierId.TabIndex = 137;
            // 
            // label120
            // 
            this.label120.AutoSize = true;
            this.label120.Location = new System.Drawing.Point(10, 53);
            this.label120.Text = "Division";
            this.label120.Name = "label120";
            // 
            // txtDivision
            // 
            this.txtDivision.Location = new System.Drawing.Point(128, 49);
            this.txtDivision.Size = new System.Drawing.Size(160, 22);
            this.txtDivision.Name = "txtDivision";
            this.txtDivision.TabIndex = 138;
            // 
            // label121
            // 
            this.label121.AutoSize = true;
            this.label121.Location = new System.Drawing.Point(10, 80);
            this.label121.Text = "Item code";
            this.label121.Name = "label121";
            // 
            // txtCodeItemId
            // 
            this.txtCodeItemId.Location = new System.Drawing.Point(128, 76);
            this.txtCodeItemId.Size = new System.Drawing.Size(160, 22);
            this.txtCodeItemId.Name = "txtCodeItemId";
            this.txtCodeItemId.TabIndex = 139;
            // 
            // label122
            // 
            this.label122.AutoSize = true;
            this.label122.Location = new System.Drawing.Point(10, 107);
            this.label122.Text = "Sub-category";
            this.label122.Name = "label122";
            // 
            // txtSuhCategoryCode
            // 
            this.txtSuhCategoryCode.Location = new System.Drawing.Point(128, 103);
            this.txtSuhCategoryCode.Size = new System.Drawing.Size(160, 22);
            this.txtSuhCategoryCode.Name = "txtSuhCategoryCode";
            this.txtSuhCategoryCode.TabIndex = 140;
            // 
            // label123
            // 
            this.label123.AutoSize = true;
            this.label123.Location = new System.Drawing.Point(320, 26);
            this.label123.Text = "From";
            this.label123.Name = "label123";
            // 
            // dateTimePickerTourlistStart
            // 
            this.dateTimePickerTourlistStart.Location = new System.Drawing.Point(438, 22);
            this.dateTimePickerTourlistStart.Size = new System.Drawing.Size(160, 22);
            this.dateTimePickerTourlistStart.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePickerTourlistStart.CustomFormat = "yyyy-MM-dd";
            this.dateTimePickerTourlistStart.Value = new System.DateTime(2030, 4, 10, 0, 0, 0, 0);
            this.dateTimePickerTourlistStart.Name = "dateTimePickerTourlistStart";
            this.dateTimePickerTourlistStart.TabIndex = 141;
            // 
            // label124
            // 
            this.label124.AutoSize = true;
            this.label124.Location = new System.Drawing.Point(320, 53);
            this.label124.Text = "To";
            this.label124.Name = "label124";
            // 
            // dateTimePickerTourListEnd
            // 
            this.dateTimePickerTourListEnd.Location = new System.Drawing.Point(438, 49);
            this.dateTimePickerTourListEnd.Size = new System.Drawing.Size(160, 22);
            this.dateTimePickerTourListEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePickerTourListEnd.CustomFormat = "yyyy-MM-dd";
            this.dateTimePickerTourListEnd.Value = new System.DateTime(2030, 4, 10, 0, 0, 0, 0);
            this.dateTimePickerTourListEnd.Name = "dateTimePickerTourListEnd";
            this.dateTimePickerTourListEnd.TabIndex = 142;
            // 
            // label125
            // 
            this.label125.AutoSize = true;
            this.label125.Location = new System.Drawing.Point(320, 80);
            this.label125.Text = "Group";
            this.label125.Name = "label125";
            // 
            // comboBoxTourListGroup
            // 
            this.comboBoxTourListGroup.Location = new System.Drawing.Point(438, 76);
            this.comboBoxTourListGroup.Size = new System.Drawing.Size(160, 22);
            this.comboBoxTourListGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTourListGroup.Items.AddRange(new object[] { "Tour packages", "Activities", "Activity sessions" });
            this.comboBoxTourListGroup.Name = "comboBoxTourListGroup";
            this.comboBoxTourListGroup.TabIndex = 143;
            // 
            // label126
            // 
            this.label126.AutoSize = true;
            this.label126.Location = new System.Drawing.Point(320, 107);
            this.label126.Text = "Customers";
            this.label126.Name = "label126";
            // 
            // comboBoxCustomerCountTourList
            // 
            this.comboBoxCustomerCountTourList.Location = new System.Drawing.Point(438, 103);
            this.comboBoxCustomerCountTourList.Size = new System.Drawing.Size(160, 22);
            this.comboBoxCustomerCountTourList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxCustomerCountTourList.Items.AddRange(new object[] { "1", "2", "3" });
            this.comboBoxCustomerCountTourList.Name = "comboBoxCustomerCountTourList";
            this.comboBoxCustomerCountTourList.TabIndex = 144;
            // 
            // buttonGetTourList
            // 
            this.buttonGetTourList.Location = new System.Drawing.Point(620, 22);
            this.buttonGetTourList.Size = new System.Drawing.Size(150, 26);
            this.buttonGetTourList.Text = "Get tour list";
            this.buttonGetTourList.UseVisualStyleBackColor = true;
            this.buttonGetTourList.Name = "buttonGetTourList";
            this.buttonGetTourList.TabIndex = 145;
            this.buttonGetTourList.Click += new System.EventHandler(this.buttonGetTourList_Click);
            // 
            // groupBoxBookTour
            // 
            this.groupBoxBookTour.Controls.Add(this.label127);
            this.groupBoxBookTour.Controls.Add(this.textBoxBookTourProfileId);
            this.groupBoxBookTour.Controls.Add(this.label128);
            this.groupBoxBookTour.Controls.Add(this.comboBoxTourGuestType);
            this.groupBoxBookTour.Controls.Add(this.label129);
            this.groupBoxBookTour.Controls.Add(this.dateTimePickerTourStartDate);
            this.groupBoxBookTour.Controls.Add(this.label130);
            this.groupBoxBookTour.Controls.Add(this.dateTimePickerTourEndDate);
            this.groupBoxBookTour.Controls.Add(this.label131);
            this.groupBoxBookTour.Controls.Add(this.comboBoxTourAgeCode);
            this.groupBoxBookTour.Controls.Add(this.label132);
            this.groupBoxBookTour.Controls.Add(this.comboBoxTourGuestCount);
            this.groupBoxBookTour.Controls.Add(this.label133);
            this.groupBoxBookTour.Controls.Add(this.comboBoxTourGuestsPerRoom);
            this.groupBoxBookTour.Controls.Add(this.label134);
            this.groupBoxBookTour.Controls.Add(this.comboBoxExtraGroupCodeOne);
            this.groupBoxBookTour.Controls.Add(this.label135);
            this.groupBoxBookTour.Controls.Add(this.textExtraCodeOne);
            this.groupBoxBookTour.Controls.Add(this.label136);
            this.groupBoxBookTour.Controls.Add(this.comboBoxExtraQuantityOne);
            this.groupBoxBookTour.Controls.Add(this.label137);
            this.groupBoxBookTour.Controls.Add(this.dateTimePickerExtraStartOne);
            this.groupBoxBookTour.Controls.Add(this.label138);
            this.groupBoxBookTour.Controls.Add(this.dateTimePickerExtraEndOne);
            this.groupBoxBookTour.Controls.Add(this.label139);
            this.groupBoxBookTour.Controls.Add(this.comboBoxExtraCustCodeOne);
            this.groupBoxBookTour.Controls.Add(this.label140);
            this.groupBoxBookTour.Controls.Add(this.comboBoxCQuantityExtraOne);
            this.groupBoxBookTour.Controls.Add(this.label141);
            this.groupBoxBookTour.Controls.Add(this.comboBoxGroupCodeExtraTwo);
            this.groupBoxBookTour.Controls.Add(this.label142);
            this.groupBoxBookTour.Controls.Add(this.textBoxCodeExtaTwo);
            this.groupBoxBookTour.Controls.Add(this.label143);
            this.groupBoxBookTour.Controls.Add(this.comboBoxQuantityExtraTwo);
            this.groupBoxBookTour.Controls.Add(this.label144);
            this.groupBoxBookTour.Controls.Add(this.dateTimePickerStartTwo);
            this.groupBoxBookTour.Controls.Add(this.label145);
            this.groupBoxBookTour.Controls.Add(this.dateTimePickerEndTwo);
            this.groupBoxBookTour.Controls.Add(this.label146);
            this.groupBoxBookTour.Controls.Add(this.comboBoxCCodeExtraTwo);
            this.groupBoxBookTour.Controls.Add(this.label158);
            this.groupBoxBookTour.Controls.Add(this.comboBoxCQuantityExtraTwo);
            this.groupBoxBookTour.Controls.Add(this.btnBookTour);
            this.groupBoxBookTour.Location = new System.Drawing.Point(6, 162);
            this.groupBoxBookTour.Size = new System.Drawing.Size(790, 420);
            this.groupBoxBookTour.Text = "Book tours";
            this.groupBoxBookTour.Name = "groupBoxBookTour";
            // 
            // label127
            // 
            this.label127.AutoSize = true;
            this.label127.Location = new System.Drawing.Point(10, 26);
            this.label127.Text = "Guest id";
            this.label127.Name = "label127";
            // 
            // textBoxBookTourProfileId
            // 
            this.textBoxBookTourProfileId.Location = new System.Drawing.Point(128, 22);
            this.textBoxBookTourProfileId.Size = new System.Drawing.Size(160, 22);
            this.textBoxBookTourProfileId.Text = "2034295";
            this.textBoxBookTourProfileId.Name = "textBoxBookTourProfileId";
            this.textBoxBookTourProfileId.TabIndex = 146;
            // 
            // label128
            // 
            this.label128.AutoSize = true;
            this.label128.Location = new System.Drawing.Point(10, 53);
            this.label128.Text = "Guest id type";
            this.label128.Name = "label128";
            // 
            // comboBoxTourGuestType
            // 
            this.comboBoxTourGuestType.Location = new System.Drawing.Point(128, 49);
            this.comboBoxTourGuestType.Size = new System.Drawing.Size(160, 22);
            this.comboBoxTourGuestType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTourGuestType.Items.AddRange(new object[] { "Guest profile", "Folio" });
            this.comboBoxTourGuestType.Name = "comboBoxTourGuestType";
            this.comboBoxTourGuestType.TabIndex = 147;
            // 
            // label129
            // 
            this.label129.AutoSize = true;
            this.label129.Location = new System.Drawing.Point(10, 80);
            this.label129.Text = "Stay from";
            this.label129.Name = "label129";
            // 
            // dateTimePickerTourStartDate
            // 
            this.dateTimePickerTourStartDate.Location = new System.Drawing.Point(128, 76);
            this.dateTimePickerTourStartDate.Size = new System.Drawing.Size(160, 22);
            this.dateTimePickerTourStartDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePickerTourStartDate.CustomFormat = "yyyy-MM-dd";
            this.dateTimePickerTourStartDate.Value = new System.DateTime(2030, 4, 10, 0, 0, 0, 0);
            this.dateTimePickerTourStartDate.Name = "dateTimePickerTourStartDate";
            this.dateTimePickerTourStartDate.TabIndex = 148;
            // 
            // label130
            // 
            this.label130.AutoSize = true;
            this.label130.Location = new System.Drawing.Point(10, 107);
            this.label130.Text = "Stay to";
            this.label130.Name = "label130";
            // 
            // dateTimePickerTourEndDate
            // 
            this.dateTimePickerTourEndDate.Location = new System.Drawing.Point(128, 103);
            this.dateTimePickerTourEndDate.Size = new System.Drawing.Size(160, 22);
            this.dateTimePickerTourEndDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePickerTourEndDate.CustomFormat = "yyyy-MM-dd";
            this.dateTimePickerTourEndDate.Value = new System.DateTime(2030, 4, 12, 0, 0, 0, 0);
            this.dateTimePickerTourEndDate.Name = "dateTimePickerTourEndDate";
            this.dateTimePickerTourEndDate.TabIndex = 149;
            // 
            // label131
            // 
            this.label131.AutoSize = true;
            this.label131.Location = new System.Drawing.Point(10, 134);
            this.label131.Text = "Age qualifying";
            this.label131.Name = "label131";
            // 
            // comboBoxTourAgeCode
            // 
            this.comboBoxTourAgeCode.Location = new System.Drawing.Point(128, 130);
            this.comboBoxTourAgeCode.Size = new System.Drawing.Size(160, 22);
            this.comboBoxTourAgeCode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTourAgeCode.Items.AddRange(new object[] { "Adult", "Child" });
            this.comboBoxTourAgeCode.Name = "comboBoxTourAgeCode";
            this.comboBoxTourAgeCode.TabIndex = 150;
            // 
            // label132
            // 
            this.label132.AutoSize = true;
            this.label132.Location = new System.Drawing.Point(10, 161);
            this.label132.Text = "Guest count";
            this.label132.Name = "label132";
            // 
            // comboBoxTourGuestCount
            // 
            this.comboBoxTourGuestCount.Location = new System.Drawing.Point(128, 157);
            this.comboBoxTourGuestCount.Size = new System.Drawing.Size(160, 22);
            this.comboBoxTourGuestCount.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.comboBoxTourGuestCount.Items.AddRange(new object[] { "1", "2", "3", "4" });
            this.comboBoxTourGuestCount.Text = "1";
            this.comboBoxTourGuestCount.Name = "comboBoxTourGuestCount";
            this.comboBoxTourGuestCount.TabIndex = 151;
            // 
            // label133
            // 
            this.label133.AutoSize = true;
            this.label133.Location = new System.Drawing.Point(10, 188);
            this.label133.Text = "Guests per room";
            this.label133.Name = "label133";
            // 
            // comboBoxTourGuestsPerRoom
            // 
            this.comboBoxTourGuestsPerRoom.Location = new System.Drawing.Point(128, 184);
            this.comboBoxTourGuestsPerRoom.Size = new System.Drawing.Size(160, 22);
            this.comboBoxTourGuestsPerRoom.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTourGuestsPerRoom.Items.AddRange(new object[] { "Yes", "No" });
            this.comboBoxTourGuestsPerRoom.Name = "comboBoxTourGuestsPerRoom";
            this.comboBoxTourGuestsPerRoom.TabIndex = 152;
            // 
            // label134
            // 
            this.label134.AutoSize = true;
            this.label134.Location = new System.Drawing.Point(10, 226);
            this.label134.Text = "Extra one group";
            this.label134.Name = "label134";
            // 
            // comboBoxExtraGroupCodeOne
            // 
            this.comboBoxExtraGroupCodeOne.Location = new System.Drawing.Point(128, 222);
            this.comboBoxExtraGroupCodeOne.Size = new System.Drawing.Size(160, 22);
            this.comboBoxExtraGroupCodeOne.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxExtraGroupCodeOne.Items.AddRange(new object[] { "Tour packages", "Activities", "Activity sessions" });
            this.comboBoxExtraGroupCodeOne.Name = "comboBoxExtraGroupCodeOne";
            this.comboBoxExtraGroupCodeOne.TabIndex = 153;
            // 
            // label135
            // 
            this.label135.AutoSize = true;
            this.label135.Location = new System.Drawing.Point(10, 253);
            this.label135.Text = "Extra one code";
            this.label135.Name = "label135";
            // 
            // textExtraCodeOne
            // 
            this.textExtraCodeOne.Location = new System.Drawing.Point(128, 249);
            this.textExtraCodeOne.Size = new System.Drawing.Size(160, 22);
            this.textExtraCodeOne.Text = "T100";
            this.textExtraCodeOne.Name = "textExtraCodeOne";
            this.textExtraCodeOne.TabIndex = 154;
            // 
            // label136
            // 
            this.label136.AutoSize = true;
            this.label136.Location = new System.Drawing.Point(10, 280);
            this.label136.Text = "Extra one quantity";
            this.label136.Name = "label136";
            // 
            // comboBoxExtraQuantityOne
            // 
            this.comboBoxExtraQuantityOne.Location = new System.Drawing.Point(128, 276);
            this.comboBoxExtraQuantityOne.Size = new System.Drawing.Size(160, 22);
            this.comboBoxExtraQuantityOne.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxExtraQuantityOne.Items.AddRange(new object[] { "1", "2", "3" });
            this.comboBoxExtraQuantityOne.Name = "comboBoxExtraQuantityOne";
            this.comboBoxExtraQuantityOne.TabIndex = 155;
            // 
            // label137
            // 
            this.label137.AutoSize = true;
            this.label137.Location = new System.Drawing.Point(10, 307);
            this.label137.Text = "Extra one from";
            this.label137.Name = "label137";
            // 
            // dateTimePickerExtraStartOne
            // 
            this.dateTimePickerExtraStartOne.Location = new System.Drawing.Point(128, 303);
            this.dateTimePickerExtraStartOne.Size = new System.Drawing.Size(160, 22);
            this.dateTimePickerExtraStartOne.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePickerExtraStartOne.CustomFormat = "yyyy-MM-dd";
            this.dateTimePickerExtraStartOne.Value = new System.DateTime(2030, 4, 11, 0, 0, 0, 0);
            this.dateTimePickerExtraStartOne.Name = "dateTimePickerExtraStartOne";
            this.dateTimePickerExtraStartOne.TabIndex = 156;
            // 
            // label138
            // 
            this.label138.AutoSize = true;
            this.label138.Location = new System.Drawing.Point(10, 334);
            this.label138.Text = "Extra one to";
            this.label138.Name = "label138";
            // 
            // dateTimePickerExtraEndOne
            // 
            this.dateTimePickerExtraEndOne.Location = new System.Drawing.Point(128, 330);
            this.dateTimePickerExtraEndOne.Size = new System.Drawing.Size(160, 22);
            this.dateTimePickerExtraEndOne.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePickerExtraEndOne.CustomFormat = "yyyy-MM-dd";
            this.dateTimePickerExtraEndOne.Value = new System.DateTime(2030, 4, 11, 0, 0, 0, 0);
            this.dateTimePickerExtraEndOne.Name = "dateTimePickerExtraEndOne";
            this.dateTimePickerExtraEndOne.TabIndex = 157;
            // 
            // label139
            // 
            this.label139.AutoSize = true;
            this.label139.Location = new System.Drawing.Point(10, 361);
            this.label139.Text = "Extra one customer";
            this.label139.Name = "label139";
            // 
            // comboBoxExtraCustCodeOne
            // 
            this.comboBoxExtraCustCodeOne.Location = new System.Drawing.Point(128, 357);
            this.comboBoxExtraCustCodeOne.Size = new System.Drawing.Size(160, 22);
            this.comboBoxExtraCustCodeOne.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxExtraCustCodeOne.Items.AddRange(new object[] { "Adult", "Child" });
            this.comboBoxExtraCustCodeOne.Name = "comboBoxExtraCustCodeOne";
            this.comboBoxExtraCustCodeOne.TabIndex = 158;
            // 
            // label140
            // 
            this.label140.AutoSize = true;
            this.label140.Location = new System.Drawing.Point(10, 388);
            this.label140.Text = "Customers";
            this.label140.Name = "label140";
            // 
            // comboBoxCQuantityExtraOne
            // 
            this.comboBoxCQuantityExtraOne.Location = new System.Drawing.Point(128, 384);
            this.comboBoxCQuantityExtraOne.Size = new System.Drawing.Size(160, 22);
            this.comboBoxCQuantityExtraOne.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxCQuantityExtraOne.Items.AddRange(new object[] { "1", "2", "3" });
            this.comboBoxCQuantityExtraOne.Name = "comboBoxCQuantityExtraOne";
            this.comboBoxCQuantityExtraOne.TabIndex = 159;
            // 
            // label141
            // 
            this.label141.AutoSize = true;
            this.label141.Location = new System.Drawing.Point(320, 226);
            this.label141.Text = "Extra two group";
            this.label141.Name = "label141";
            // 
            // comboBoxGroupCodeExtraTwo
            // 
            this.comboBoxGroupCodeExtraTwo.Location = new System.Drawing.Point(438, 222);
            this.comboBoxGroupCodeExtraTwo.Size = new System.Drawing.Size(160, 22);
            this.comboBoxGroupCodeExtraTwo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxGroupCodeExtraTwo.Items.AddRange(new object[] { "Tour packages", "Activities", "Activity sessions" });
            this.comboBoxGroupCodeExtraTwo.Name = "comboBoxGroupCodeExtraTwo";
            this.comboBoxGroupCodeExtraTwo.TabIndex = 160;
            // 
            // label142
            // 
            this.label142.AutoSize = true;
            this.label142.Location = new System.Drawing.Point(320, 253);
            this.label142.Text = "Extra two code";
            this.label142.Name = "label142";
            // 
            // textBoxCodeExtaTwo
            // 
            this.textBoxCodeExtaTwo.Location = new System.Drawing.Point(438, 249);
            this.textBoxCodeExtaTwo.Size = new System.Drawing.Size(160, 22);
            this.textBoxCodeExtaTwo.Text = "T200";
            this.textBoxCodeExtaTwo.Name = "textBoxCodeExtaTwo";
            this.textBoxCodeExtaTwo.TabIndex = 161;
            // 
            // label143
            // 
            this.label143.AutoSize = true;
            this.label143.Location = new System.Drawing.Point(320, 280);
            this.label143.Text = "Extra two quantity";
            this.label143.Name = "label143";
            // 
            // comboBoxQuantityExtraTwo
            // 
            this.comboBoxQuantityExtraTwo.Location = new System.Drawing.Point(438, 276);
            this.comboBoxQuantityExtraTwo.Size = new System.Drawing.Size(160, 22);
            this.comboBoxQuantityExtraTwo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxQuantityExtraTwo.Items.AddRange(new object[] { "1", "2", "3" });
            this.comboBoxQuantityExtraTwo.Name = "comboBoxQuantityExtraTwo";
            this.comboBoxQuantityExtraTwo.TabIndex = 162;
            this.comboBoxQuantityExtraTwo.SelectedIndexChanged += new System.EventHandler(this.comboBoxQuantityExtraTwo_SelectedIndexChanged);
            // 
            // label144
            // 
            this.label144.AutoSize = true;
            this.label144.Location = new System.Drawing.Point(320, 307);
            this.label144.Text = "Extra two from";
            this.label144.Name = "label144";
            // 
            // dateTimePickerStartTwo
            // 
            this.dateTimePickerStartTwo.Location = new System.Drawing.Point(438, 303);
            this.dateTimePickerStartTwo.Size = new System.Drawing.Size(160, 22);
            this.dateTimePickerStartTwo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePickerStartTwo.CustomFormat = "yyyy-MM-dd";
            this.dateTimePickerStartTwo.Value = new System.DateTime(2030, 4, 12, 0, 0, 0, 0);
            this.dateTimePickerStartTwo.Name = "dateTimePickerStartTwo";
            this.dateTimePickerStartTwo.TabIndex = 163;
            // 
            // label145
            // 
            this.label145.AutoSize = true;
            this.label145.Location = new System.Drawing.Point(320, 334);
            this.label145.Text = "Extra two to";
            this.label145.Name = "label145";
            // 
            // dateTimePickerEndTwo
            // 
            this.dateTimePickerEndTwo.Location = new System.Drawing.Point(438, 330);
            this.dateTimePickerEndTwo.Size = new System.Drawing.Size(160, 22);
            this.dateTimePickerEndTwo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePickerEndTwo.CustomFormat = "yyyy-MM-dd";
            this.dateTimePickerEndTwo.Value = new System.DateTime(2030, 4, 12, 0, 0, 0, 0);
            this.dateTimePickerEndTwo.Name = "dateTimePickerEndTwo";
            this.dateTimePickerEndTwo.TabIndex = 164;
            // 
            // label146
            // 
            this.label146.AutoSize = true;
            this.label146.Location = new System.Drawing.Point(320, 361);
            this.label146.Text = "Extra two customer";
            this.label146.Name = "label146";
            // 
            // comboBoxCCodeExtraTwo
            // 
            this.comboBoxCCodeExtraTwo.Location = new System.Drawing.Point(438, 357);
            this.comboBoxCCodeExtraTwo.Size = new System.Drawing.Size(160, 22);
            this.comboBoxCCodeExtraTwo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxCCodeExtraTwo.Items.AddRange(new object[] { "Adult", "Child" });
            this.comboBoxCCodeExtraTwo.Name = "comboBoxCCodeExtraTwo";
            this.comboBoxCCodeExtraTwo.TabIndex = 165;
            // 
            // label158
            // 
            this.label158.AutoSize = true;
            this.label158.Location = new System.Drawing.Point(320, 388);
            this.label158.Text = "Customers";
            this.label158.Name = "label158";
            // 
            // comboBoxCQuantityExtraTwo
            // 
            this.comboBoxCQuantityExtraTwo.Location = new System.Drawing.Point(438, 384);
            this.comboBoxCQuantityExtraTwo.Size = new System.Drawing.Size(160, 22);
            this.comboBoxCQuantityExtraTwo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxCQuantityExtraTwo.Items.AddRange(new object[] { "1", "2", "3" });
            this.comboBoxCQuantityExtraTwo.Name = "comboBoxCQuantityExtraTwo";
            this.comboBoxCQuantityExtraTwo.TabIndex = 180;
            // 
            // btnBookTour
            // 
            this.btnBookTour.Location = new System.Drawing.Point(620, 22);
            this.btnBookTour.Size = new System.Drawing.Size(150, 26);
            this.btnBookTour.Text = "Book tours";
            this.btnBookTour.UseVisualStyleBackColor = true;
            this.btnBookTour.Name = "btnBookTour";
            this.btnBookTour.TabIndex = 166;
            this.btnBookTour.Click += new System.EventHandler(this.button4_Click);
            // 
            // groupBoxPurchase
            // 
            this.groupBoxPurchase.Controls.Add(this.label147);
            this.groupBoxPurchase.Controls.Add(this.txtProfileIdForPurchase);
            this.groupBoxPurchase.Controls.Add(this.label148);
            this.groupBoxPurchase.Controls.Add(this.comboBoxGuestTypeForPurcahse);
            this.groupBoxPurchase.Controls.Add(this.label149);
            this.groupBoxPurchase.Controls.Add(this.txtAmountForPurchase);
            this.groupBoxPurchase.Controls.Add(this.label150);
            this.groupBoxPurchase.Controls.Add(this.txtApprovalCodeForPurcahse);
            this.groupBoxPurchase.Controls.Add(this.label151);
            this.groupBoxPurchase.Controls.Add(this.chkEmailDocs);
            this.groupBoxPurchase.Controls.Add(this.label152);
            this.groupBoxPurchase.Controls.Add(this.txtOrderIdForPurchase);
            this.groupBoxPurchase.Controls.Add(this.label153);
            this.groupBoxPurchase.Controls.Add(this.txtEmailIdForPurchase);
            this.groupBoxPurchase.Controls.Add(this.btnPurchaseItem);
            this.groupBoxPurchase.Location = new System.Drawing.Point(6, 6);
            this.groupBoxPurchase.Size = new System.Drawing.Size(790, 230);
            this.groupBoxPurchase.Text = "Purchase an item";
            this.groupBoxPurchase.Name = "groupBoxPurchase";
            // 
            // label147
            // 
            this.label147.AutoSize = true;
            this.label147.Location = new System.Drawing.Point(10, 26);
            this.label147.Text = "Guest id";
            this.label147.Name = "label147";
            // 
            // txtProfileIdForPurchase
            // 
            this.txtProfileIdForPurchase.Location = new System.Drawing.Point(128, 22);
            this.txtProfileIdForPurchase.Size = new System.Drawing.Size(160, 22);
            this.txtProfileIdForPurchase.Text = "2034295";
            this.txtProfileIdForPurchase.Name = "txtProfileIdForPurchase";
            this.txtProfileIdForPurchase.TabIndex = 167;
            // 
            // label148
            // 
            this.label148.AutoSize = true;
            this.label148.Location = new System.Drawing.Point(10, 53);
            this.label148.Text = "Guest id type";
            this.label148.Name = "label148";
            // 
            // comboBoxGuestTypeForPurcahse
            // 
            this.comboBoxGuestTypeForPurcahse.Location = new System.Drawing.Point(128, 49);
            this.comboBoxGuestTypeForPurcahse.Size = new System.Drawing.Size(160, 22);
            this.comboBoxGuestTypeForPurcahse.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxGuestTypeForPurcahse.Items.AddRange(new object[] { "Guest profile", "Folio" });
            this.comboBoxGuestTypeForPurcahse.Name = "comboBoxGuestTypeForPurcahse";
            this.comboBoxGuestTypeForPurcahse.TabIndex = 168;
            // 
            // label149
            // 
            this.label149.AutoSize = true;
            this.label149.Location = new System.Drawing.Point(10, 80);
            this.label149.Text = "Amount";
            this.label149.Name = "label149";
            // 
            // txtAmountForPurchase
            // 
            this.txtAmountForPurchase.Location = new System.Drawing.Point(128, 76);
            this.txtAmountForPurchase.Size = new System.Drawing.Size(160, 22);
            this.txtAmountForPurchase.Text = "25.00";
            this.txtAmountForPurchase.Name = "txtAmountForPurchase";
            this.txtAmountForPurchase.TabIndex = 169;
            // 
            // label150
            // 
            this.label150.AutoSize = true;
            this.label150.Location = new System.Drawing.Point(10, 107);
            this.label150.Text = "Approval code";
            this.label150.Name = "label150";
            // 
            // txtApprovalCodeForPurcahse
            // 
            this.txtApprovalCodeForPurcahse.Location = new System.Drawing.Point(128, 103);
            this.txtApprovalCodeForPurcahse.Size = new System.Drawing.Size(160, 22);
            this.txtApprovalCodeForPurcahse.Name = "txtApprovalCodeForPurcahse";
            this.txtApprovalCodeForPurcahse.TabIndex = 170;
            // 
            // label151
            // 
            this.label151.AutoSize = true;
            this.label151.Location = new System.Drawing.Point(10, 134);
            this.label151.Text = "Email documents";
            this.label151.Name = "label151";
            // 
            // chkEmailDocs
            // 
            this.chkEmailDocs.AutoSize = true;
            this.chkEmailDocs.Location = new System.Drawing.Point(128, 132);
            this.chkEmailDocs.Text = "also email the documents";
            this.chkEmailDocs.Name = "chkEmailDocs";
            this.chkEmailDocs.TabIndex = 171;
            // 
            // label152
            // 
            this.label152.AutoSize = true;
            this.label152.Location = new System.Drawing.Point(10, 161);
            this.label152.Text = "Order id";
            this.label152.Name = "label152";
            // 
            // txtOrderIdForPurchase
            // 
            this.txtOrderIdForPurchase.Location = new System.Drawing.Point(128, 157);
            this.txtOrderIdForPurchase.Size = new System.Drawing.Size(160, 22);
            this.txtOrderIdForPurchase.Name = "txtOrderIdForPurchase";
            this.txtOrderIdForPurchase.TabIndex = 172;
            // 
            // label153
            // 
            this.label153.AutoSize = true;
            this.label153.Location = new System.Drawing.Point(10, 188);
            this.label153.Text = "Email";
            this.label153.Name = "label153";
            // 
            // txtEmailIdForPurchase
            // 
            this.txtEmailIdForPurchase.Location = new System.Drawing.Point(128, 184);
            this.txtEmailIdForPurchase.Size = new System.Drawing.Size(160, 22);
            this.txtEmailIdForPurchase.Name = "txtEmailIdForPurchase";
            this.txtEmailIdForPurchase.TabIndex = 173;
            // 
            // btnPurchaseItem
            // 
            this.btnPurchaseItem.Location = new System.Drawing.Point(320, 22);
            this.btnPurchaseItem.Size = new System.Drawing.Size(150, 26);
            this.btnPurchaseItem.Text = "Purchase item";
            this.btnPurchaseItem.UseVisualStyleBackColor = true;
            this.btnPurchaseItem.Name = "btnPurchaseItem";
            this.btnPurchaseItem.TabIndex = 174;
            this.btnPurchaseItem.Click += new System.EventHandler(this.btnPurchaseItem_Click);
            // 
            // groupBoxEmailDocs
            // 
            this.groupBoxEmailDocs.Controls.Add(this.label154);
            this.groupBoxEmailDocs.Controls.Add(this.txtProfileIdForEmailDocs);
            this.groupBoxEmailDocs.Controls.Add(this.label155);
            this.groupBoxEmailDocs.Controls.Add(this.comboBoxGuestTypeForEmailDocs);
            this.groupBoxEmailDocs.Controls.Add(this.label156);
            this.groupBoxEmailDocs.Controls.Add(this.txtOrderIdForEmailDocs);
            this.groupBoxEmailDocs.Controls.Add(this.label157);
            this.groupBoxEmailDocs.Controls.Add(this.txtEmaildForEmailDocs);
            this.groupBoxEmailDocs.Controls.Add(this.btnEmailDocs);
            this.groupBoxEmailDocs.Location = new System.Drawing.Point(6, 242);
            this.groupBoxEmailDocs.Size = new System.Drawing.Size(790, 150);
            this.groupBoxEmailDocs.Text = "Email documents";
            this.groupBoxEmailDocs.Name = "groupBoxEmailDocs";
            // 
            // label154
            // 
            this.label154.AutoSize = true;
            this.label154.Location = new System.Drawing.Point(10, 26);
            this.label154.Text = "Guest id";
            this.label154.Name = "label154";
            // 
            // txtProfileIdForEmailDocs
            // 
            this.txtProfileIdForEmailDocs.Location = new System.Drawing.Point(128, 22);
            this.txtProfileIdForEmailDocs.Size = new System.Drawing.Size(160, 22);
            this.txtProfileIdForEmailDocs.Text = "2034295";
            this.txtProfileIdForEmailDocs.Name = "txtProfileIdForEmailDocs";
            this.txtProfileIdForEmailDocs.TabIndex = 175;
            // 
            // label155
            // 
            this.label155.AutoSize = true;
            this.label155.Location = new System.Drawing.Point(10, 53);
            this.label155.Text = "Guest id type";
            this.label155.Name = "label155";
            // 
            // comboBoxGuestTypeForEmailDocs
            // 
            this.comboBoxGuestTypeForEmailDocs.Location = new System.Drawing.Point(128, 49);
            this.comboBoxGuestTypeForEmailDocs.Size = new System.Drawing.Size(160, 22);
            this.comboBoxGuestTypeForEmailDocs.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxGuestTypeForEmailDocs.Items.AddRange(new object[] { "Guest profile", "Folio" });
            this.comboBoxGuestTypeForEmailDocs.Name = "comboBoxGuestTypeForEmailDocs";
            this.comboBoxGuestTypeForEmailDocs.TabIndex = 176;
            // 
            // label156
            // 
            this.label156.AutoSize = true;
            this.label156.Location = new System.Drawing.Point(10, 80);
            this.label156.Text = "Order id";
            this.label156.Name = "label156";
            // 
            // txtOrderIdForEmailDocs
            // 
            this.txtOrderIdForEmailDocs.Location = new System.Drawing.Point(128, 76);
            this.txtOrderIdForEmailDocs.Size = new System.Drawing.Size(160, 22);
            this.txtOrderIdForEmailDocs.Name = "txtOrderIdForEmailDocs";
            this.txtOrderIdForEmailDocs.TabIndex = 177;
            // 
            // label157
            // 
            this.label157.AutoSize = true;
            this.label157.Location = new System.Drawing.Point(10, 107);
            this.label157.Text = "Email";
            this.label157.Name = "label157";
            // 
            // txtEmaildForEmailDocs
            // 
            this.txtEmaildForEmailDocs.Location = new System.Drawing.Point(128, 103);
            this.txtEmaildForEmailDocs.Size = new System.Drawing.Size(160, 22);
            this.txtEmaildForEmailDocs.Name = "txtEmaildForEmailDocs";
            this.txtEmaildForEmailDocs.TabIndex = 178;
            // 
            // btnEmailDocs
            // 
            this.btnEmailDocs.Location = new System.Drawing.Point(320, 22);
            this.btnEmailDocs.Size = new System.Drawing.Size(150, 26);
            this.btnEmailDocs.Text = "Email documents";
            this.btnEmailDocs.UseVisualStyleBackColor = true;
            this.btnEmailDocs.Name = "btnEmailDocs";
            this.btnEmailDocs.TabIndex = 179;
            this.btnEmailDocs.Click += new System.EventHandler(this.button2_Click_1);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1280, 712);
            this.Controls.Add(this.txtResponse);
            this.Controls.Add(this.lblResponse);
            this.Controls.Add(this.txtRequest);
            this.Controls.Add(this.lblRequest);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.panelSettings);
            this.Name = "Form1";
            this.Text = "CMS test";
            this.panelSettings.ResumeLayout(false);
            this.panelSettings.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPageHotel.ResumeLayout(false);
            this.tabPageHotel.PerformLayout();
            this.tabPageReservations.ResumeLayout(false);
            this.tabPageReservations.PerformLayout();
            this.tabPageProfiles.ResumeLayout(false);
            this.tabPageProfiles.PerformLayout();
            this.tabPageTours.ResumeLayout(false);
            this.tabPageTours.PerformLayout();
            this.tabPagePurchases.ResumeLayout(false);
            this.tabPagePurchases.PerformLayout();
            this.groupBoxAvailability.ResumeLayout(false);
            this.groupBoxAvailability.PerformLayout();
            this.tabControlReservation.ResumeLayout(false);
            this.tabPageCreateResv.ResumeLayout(false);
            this.tabPageCreateResv.PerformLayout();
            this.tabPageSearchResv.ResumeLayout(false);
            this.tabPageSearchResv.PerformLayout();
            this.tabPageCheckIn.ResumeLayout(false);
            this.tabPageCheckIn.PerformLayout();
            this.tabPageModifyResv.ResumeLayout(false);
            this.tabPageModifyResv.PerformLayout();
            this.tabPageModifyGuest.ResumeLayout(false);
            this.tabPageModifyGuest.PerformLayout();
            this.groupBoxProfile.ResumeLayout(false);
            this.groupBoxProfile.PerformLayout();
            this.groupBoxFetchProfile.ResumeLayout(false);
            this.groupBoxFetchProfile.PerformLayout();
            this.groupBoxTourList.ResumeLayout(false);
            this.groupBoxTourList.PerformLayout();
            this.groupBoxBookTour.ResumeLayout(false);
            this.groupBoxBookTour.PerformLayout();
            this.groupBoxPurchase.ResumeLayout(false);
            this.groupBoxPurchase.PerformLayout();
            this.groupBoxEmailDocs.ResumeLayout(false);
            this.groupBoxEmailDocs.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel panelSettings;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtServerAddress;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtHotelCode;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtOgUsername;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.NumericUpDown numProviderType;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtUsername;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtPassword;
        private System.Windows.Forms.Button btnPing;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPageHotel;
        private System.Windows.Forms.TabPage tabPageReservations;
        private System.Windows.Forms.TabPage tabPageProfiles;
        private System.Windows.Forms.TabPage tabPageTours;
        private System.Windows.Forms.TabPage tabPagePurchases;
        private System.Windows.Forms.Label lblRequest;
        private System.Windows.Forms.TextBox txtRequest;
        private System.Windows.Forms.Label lblResponse;
        private System.Windows.Forms.TextBox txtResponse;
        private System.Windows.Forms.GroupBox groupBoxAvailability;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.DateTimePicker dateTimePickerStartDate;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.DateTimePicker dateTimePickerEndDate;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ComboBox comboBoxRoomType;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ComboBox comboBoxAgeQualifyCode;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.ComboBox comboBoxProfileType;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.ComboBox comboBoxNumberoFGuests;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.ComboBox comboBoxGuestsPerRoom;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox txtRatePlanIdAvail;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox txtProfileIdAvail;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox txtHotelResvIdAvail;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox txtHotelResvTypeAvail;
        private System.Windows.Forms.Button btnCheckHotelAvailability;
        private System.Windows.Forms.Button buttonSearchHotel;
        private System.Windows.Forms.Button buttonHotelRoomList;
        private System.Windows.Forms.TabControl tabControlReservation;
        private System.Windows.Forms.TabPage tabPageCreateResv;
        private System.Windows.Forms.TabPage tabPageSearchResv;
        private System.Windows.Forms.TabPage tabPageCheckIn;
        private System.Windows.Forms.TabPage tabPageModifyResv;
        private System.Windows.Forms.TabPage tabPageModifyGuest;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox txtHotelNameResv;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox txtProfileIdResv;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.DateTimePicker dateTimeStartDateResv;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.DateTimePicker dateTimeEndDateResv;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.ComboBox cbAgeOneResv;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.ComboBox cbGuestCountResv;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.ComboBox cbAgeTwoResv;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.ComboBox cbGuestCountTwoResv;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.ComboBox cbRPHResv;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.TextBox txtCommentOne;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.ComboBox cbIsViewOne;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.TextBox txtCommentTwo;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.ComboBox cbViewTwo;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.TextBox txtSpecialReq;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.TextBox txtRoomTypeCode;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.TextBox txtRatePlanCode;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.TextBox txtRatePlanId;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.TextBox txtRatePlanCategory;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.TextBox txtNumberOfUnits;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.DateTimePicker dateTimeRateEffective;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.TextBox txtProfileIdProfileResv;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.ComboBox cbProfileTypeProfileResv;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.TextBox txtFirstNameResv;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.TextBox txtMiddleNameResv;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.TextBox txtLastNameResv;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.DateTimePicker dateTimeBirthDate;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.ComboBox cbGenderResv;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.TextBox txtEmailResv;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.TextBox txtHomePhoneResv;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.TextBox txtWorkPhoneResv;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.TextBox txtMobileResv;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.TextBox txtAddressOneRes;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.TextBox txtAddressTwoResv;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.TextBox txtCityResv;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.TextBox txtStateResv;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.TextBox txtCountryResv;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.TextBox txtPostCodeResv;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.TextBox txtShortDesc;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.TextBox txtLongDesc;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.TextBox txtBaseAmount;
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.TextBox txtQuantityResv;
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.TextBox txtAmountResvAdditional;
        private System.Windows.Forms.Label label60;
        private System.Windows.Forms.TextBox txtCardHolderNameResr;
        private System.Windows.Forms.Label label61;
        private System.Windows.Forms.TextBox txtCardNumberReservation;
        private System.Windows.Forms.Label label62;
        private System.Windows.Forms.DateTimePicker dateTimeCardExpiryDate;
        private System.Windows.Forms.Button btnCreateReservation;
        private System.Windows.Forms.Label label63;
        private System.Windows.Forms.TextBox txtArrivalDateId;
        private System.Windows.Forms.Label label64;
        private System.Windows.Forms.ComboBox comboBoxSearchType;
        private System.Windows.Forms.Label label65;
        private System.Windows.Forms.DateTimePicker dateTimePickerArrivalStart;
        private System.Windows.Forms.Label label66;
        private System.Windows.Forms.DateTimePicker dateTimePickerArrivalEnd;
        private System.Windows.Forms.Button btnCheckItenary;
        private System.Windows.Forms.ListView listView2;
        private System.Windows.Forms.Button btnCheckIn;
        private System.Windows.Forms.Button btnUploadImage;
        private System.Windows.Forms.Button btnModify;
        private System.Windows.Forms.Label label67;
        private System.Windows.Forms.TextBox txtModifyBookingId;
        private System.Windows.Forms.Button btnTestModifyBooking;
        private System.Windows.Forms.Label label68;
        private System.Windows.Forms.TextBox mTxtFirstName;
        private System.Windows.Forms.Label label69;
        private System.Windows.Forms.TextBox mTxtMiddleName;
        private System.Windows.Forms.Label label70;
        private System.Windows.Forms.TextBox mTxtLastName;
        private System.Windows.Forms.Label label71;
        private System.Windows.Forms.TextBox mTxtHomePhone;
        private System.Windows.Forms.Label label72;
        private System.Windows.Forms.TextBox mTxtMobilePhone;
        private System.Windows.Forms.Label label73;
        private System.Windows.Forms.TextBox mTxtEmail;
        private System.Windows.Forms.Label label74;
        private System.Windows.Forms.TextBox mTxtAddressLine;
        private System.Windows.Forms.Label label75;
        private System.Windows.Forms.TextBox mTxtAddressLine2;
        private System.Windows.Forms.Label label76;
        private System.Windows.Forms.TextBox mTxtCity;
        private System.Windows.Forms.Label label77;
        private System.Windows.Forms.TextBox mTxtState;
        private System.Windows.Forms.Label label78;
        private System.Windows.Forms.TextBox mTxtPostCode;
        private System.Windows.Forms.Label label79;
        private System.Windows.Forms.TextBox mTxtCountry;
        private System.Windows.Forms.Label label80;
        private System.Windows.Forms.DateTimePicker mDateTimeBirthDate;
        private System.Windows.Forms.Label label81;
        private System.Windows.Forms.ComboBox mComboGender;
        private System.Windows.Forms.Label label82;
        private System.Windows.Forms.TextBox mTxtPassportNo;
        private System.Windows.Forms.Label label83;
        private System.Windows.Forms.DateTimePicker mDateTimePassportIssue;
        private System.Windows.Forms.Label label84;
        private System.Windows.Forms.DateTimePicker mdateTimePassportExpiry;
        private System.Windows.Forms.Label label85;
        private System.Windows.Forms.DateTimePicker mDateTimeArrival;
        private System.Windows.Forms.Label label86;
        private System.Windows.Forms.DateTimePicker mDateTimeDaprture;
        private System.Windows.Forms.Label label87;
        private System.Windows.Forms.TextBox mTxtCardNumber;
        private System.Windows.Forms.Label label88;
        private System.Windows.Forms.TextBox mTxtCardHolderName;
        private System.Windows.Forms.Label label89;
        private System.Windows.Forms.DateTimePicker mDateTimeCardExpireDate;
        private System.Windows.Forms.Button btnModifyGuest;
        private System.Windows.Forms.GroupBox groupBoxProfile;
        private System.Windows.Forms.Label label90;
        private System.Windows.Forms.TextBox textBoxProfileId;
        private System.Windows.Forms.Label label91;
        private System.Windows.Forms.TextBox textBoxFirstName;
        private System.Windows.Forms.Label label92;
        private System.Windows.Forms.TextBox textBoxMiddleName;
        private System.Windows.Forms.Label label93;
        private System.Windows.Forms.TextBox textBoxLastname;
        private System.Windows.Forms.Label label94;
        private System.Windows.Forms.ComboBox comboBoxGender;
        private System.Windows.Forms.Label label95;
        private System.Windows.Forms.TextBox textBoxHomePhone;
        private System.Windows.Forms.Label label96;
        private System.Windows.Forms.TextBox textBoxWorkPhone;
        private System.Windows.Forms.Label label97;
        private System.Windows.Forms.TextBox textBoxMobileNumber;
        private System.Windows.Forms.Label label98;
        private System.Windows.Forms.TextBox textBoxEmail;
        private System.Windows.Forms.Label label99;
        private System.Windows.Forms.TextBox textBoxAddress1;
        private System.Windows.Forms.Label label100;
        private System.Windows.Forms.TextBox textBoxAddrees2;
        private System.Windows.Forms.Label label101;
        private System.Windows.Forms.TextBox textBoxCity;
        private System.Windows.Forms.Label label102;
        private System.Windows.Forms.TextBox textBoxState;
        private System.Windows.Forms.Label label103;
        private System.Windows.Forms.TextBox textBoxPostCode;
        private System.Windows.Forms.Label label104;
        private System.Windows.Forms.TextBox textBoxCountry;
        private System.Windows.Forms.Label label105;
        private System.Windows.Forms.TextBox textBoxMtype;
        private System.Windows.Forms.Label label106;
        private System.Windows.Forms.TextBox textBoxMStatus;
        private System.Windows.Forms.Label label107;
        private System.Windows.Forms.TextBox textBoxMCode;
        private System.Windows.Forms.Label label108;
        private System.Windows.Forms.TextBox textBoxExpiryDate;
        private System.Windows.Forms.Label label109;
        private System.Windows.Forms.TextBox textBoxParentMemId;
        private System.Windows.Forms.Label label110;
        private System.Windows.Forms.TextBox textBoxPreferredName;
        private System.Windows.Forms.Label label111;
        private System.Windows.Forms.TextBox textBoxForReview;
        private System.Windows.Forms.Label label112;
        private System.Windows.Forms.ComboBox comboBoxPrivacy;
        private System.Windows.Forms.Button btnCreateProfile;
        private System.Windows.Forms.Button buttonModifyProfile;
        private System.Windows.Forms.GroupBox groupBoxFetchProfile;
        private System.Windows.Forms.Label label113;
        private System.Windows.Forms.TextBox txtFetchProfileId;
        private System.Windows.Forms.Label label114;
        private System.Windows.Forms.ComboBox comboBoxSearchProfileType;
        private System.Windows.Forms.Label label115;
        private System.Windows.Forms.TextBox txtSearchFirstName;
        private System.Windows.Forms.Label label116;
        private System.Windows.Forms.TextBox txtSearchLastname;
        private System.Windows.Forms.Label label117;
        private System.Windows.Forms.TextBox txtSearchEmail;
        private System.Windows.Forms.Label label118;
        private System.Windows.Forms.TextBox txtMemberId;
        private System.Windows.Forms.Button buttonFetchProfile;
        private System.Windows.Forms.GroupBox groupBoxTourList;
        private System.Windows.Forms.Label label119;
        private System.Windows.Forms.TextBox txtSupplierId;
        private System.Windows.Forms.Label label120;
        private System.Windows.Forms.TextBox txtDivision;
        private System.Windows.Forms.Label label121;
        private System.Windows.Forms.TextBox txtCodeItemId;
        private System.Windows.Forms.Label label122;
        private System.Windows.Forms.TextBox txtSuhCategoryCode;
        private System.Windows.Forms.Label label123;
        private System.Windows.Forms.DateTimePicker dateTimePickerTourlistStart;
        private System.Windows.Forms.Label label124;
        private System.Windows.Forms.DateTimePicker dateTimePickerTourListEnd;
        private System.Windows.Forms.Label label125;
        private System.Windows.Forms.ComboBox comboBoxTourListGroup;
        private System.Windows.Forms.Label label126;
        private System.Windows.Forms.ComboBox comboBoxCustomerCountTourList;
        private System.Windows.Forms.Button buttonGetTourList;
        private System.Windows.Forms.GroupBox groupBoxBookTour;
        private System.Windows.Forms.Label label127;
        private System.Windows.Forms.TextBox textBoxBookTourProfileId;
        private System.Windows.Forms.Label label128;
        private System.Windows.Forms.ComboBox comboBoxTourGuestType;
        private System.Windows.Forms.Label label129;
        private System.Windows.Forms.DateTimePicker dateTimePickerTourStartDate;
        private System.Windows.Forms.Label label130;
        private System.Windows.Forms.DateTimePicker dateTimePickerTourEndDate;
        private System.Windows.Forms.Label label131;
        private System.Windows.Forms.ComboBox comboBoxTourAgeCode;
        private System.Windows.Forms.Label label132;
        private System.Windows.Forms.ComboBox comboBoxTourGuestCount;
        private System.Windows.Forms.Label label133;
        private System.Windows.Forms.ComboBox comboBoxTourGuestsPerRoom;
        private System.Windows.Forms.Label label134;
        private System.Windows.Forms.ComboBox comboBoxExtraGroupCodeOne;
        private System.Windows.Forms.Label label135;
        private System.Windows.Forms.TextBox textExtraCodeOne;
        private System.Windows.Forms.Label label136;
        private System.Windows.Forms.ComboBox comboBoxExtraQuantityOne;
        private System.Windows.Forms.Label label137;
        private System.Windows.Forms.DateTimePicker dateTimePickerExtraStartOne;
        private System.Windows.Forms.Label label138;
        private System.Windows.Forms.DateTimePicker dateTimePickerExtraEndOne;
        private System.Windows.Forms.Label label139;
        private System.Windows.Forms.ComboBox comboBoxExtraCustCodeOne;
        private System.Windows.Forms.Label label140;
        private System.Windows.Forms.ComboBox comboBoxCQuantityExtraOne;
        private System.Windows.Forms.Label label141;
        private System.Windows.Forms.ComboBox comboBoxGroupCodeExtraTwo;
        private System.Windows.Forms.Label label142;
        private System.Windows.Forms.TextBox textBoxCodeExtaTwo;
        private System.Windows.Forms.Label label143;
        private System.Windows.Forms.ComboBox comboBoxQuantityExtraTwo;
        private System.Windows.Forms.Label label144;
        private System.Windows.Forms.DateTimePicker dateTimePickerStartTwo;
        private System.Windows.Forms.Label label145;
        private System.Windows.Forms.DateTimePicker dateTimePickerEndTwo;
        private System.Windows.Forms.Label label146;
        private System.Windows.Forms.ComboBox comboBoxCCodeExtraTwo;
        private System.Windows.Forms.Label label158;
        private System.Windows.Forms.ComboBox comboBoxCQuantityExtraTwo;
        private System.Windows.Forms.Button btnBookTour;
        private System.Windows.Forms.GroupBox groupBoxPurchase;
        private System.Windows.Forms.Label label147;
        private System.Windows.Forms.TextBox txtProfileIdForPurchase;
        private System.Windows.Forms.Label label148;
        private System.Windows.Forms.ComboBox comboBoxGuestTypeForPurcahse;
        private System.Windows.Forms.Label label149;
        private System.Windows.Forms.TextBox txtAmountForPurchase;
        private System.Windows.Forms.Label label150;
        private System.Windows.Forms.TextBox txtApprovalCodeForPurcahse;
        private System.Windows.Forms.Label label151;
        private System.Windows.Forms.CheckBox chkEmailDocs;
        private System.Windows.Forms.Label label152;
        private System.Windows.Forms.TextBox txtOrderIdForPurchase;
        private System.Windows.Forms.Label label153;
        private System.Windows.Forms.TextBox txtEmailIdForPurchase;
        private System.Windows.Forms.Button btnPurchaseItem;
        private System.Windows.Forms.GroupBox groupBoxEmailDocs;
        private System.Windows.Forms.Label label154;
        private System.Windows.Forms.TextBox txtProfileIdForEmailDocs;
        private System.Windows.Forms.Label label155;
        private System.Windows.Forms.ComboBox comboBoxGuestTypeForEmailDocs;
        private System.Windows.Forms.Label label156;
        private System.Windows.Forms.TextBox txtOrderIdForEmailDocs;
        private System.Windows.Forms.Label label157;
        private System.Windows.Forms.TextBox txtEmaildForEmailDocs;
        private System.Windows.Forms.Button btnEmailDocs;
    }
}
