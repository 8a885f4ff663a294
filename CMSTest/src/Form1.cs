/*
 * A Windows Forms test window that reads values from its controls and sends them through a new
 * CMSInterface.clsAccessCMS instance, created on each button click. Every handler gets the
 * connection fields from GetPmsProviderSettingsFromUI at the moment of the click, so edits to
 * those fields take effect on the next call without any reset. Profile, tour-booking and tour-list
 * handlers first build nested PmsAbstract objects: profiles with their emails, phones, addresses
 * and memberships, itineraries with room profiles and guest counts, and package extras with
 * passenger counts. After each call, the handler copies the request and response text from the
 * result's thisError member into txtRequest and txtResponse, replacing whatever the previous click
 * showed.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using PmsAbstract;

using CMSInterface;
using AppBase;
using System.Diagnostics.Contracts;

namespace CMSTest
{
    public partial class Form1 : Form
    {
        List<clsPmsBooking> travelItineraryRs;
        clsPmsBooking selectedPmsBooking;

        public Form1()
        {
            // Creates and lays out the controls that every handler below reads, so it must run
            // before any handler can fire.
            InitializeComponent();
        }

        /// <summary>
        /// The provider settings every call is sent with, read from the fields at the top of the window.
        /// </summary>
        clsPmsProviderSettings GetPmsProviderSettingsFromUI()
        {
            clsPmsProviderSettings settings = new clsPmsProviderSettings();
            settings.PmsServerAddress = txtServerAddress.Text;
            settings.PmsHotelCode = txtHotelCode.Text;
            settings.PmsOgUsername = txtOgUsername.Text;
            // NumericUpDown.Value is a decimal, and the explicit cast drops any fraction toward
            // zero, so 2.0 becomes 2.
            settings.PmsProviderType = (int)numProviderType.Value;
            settings.PmsUsername = txtUsername.Text;
            settings.PmsPassword = txtPassword.Text;
            return settings;
        }

        private void comboBoxProfileType_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Gathers the availability criteria from the availability tab, adds several fixed values,
        /// sends one hotel-availability query and shows its raw request and response.
        /// </summary>
        private void btnCheckHotelAvailability_Click(object sender, EventArgs e)
        {
            // Both dates become zero-padded year-month-day text, and only the date part of each
            // picker is kept in the string.
            string start = dateTimePickerStartDate.Value.ToString("yyyy-MM-dd");
            string end = dateTimePickerEndDate.Value.ToString("yyyy-MM-dd");
            // Index 0 gives "room", and any other index gives "nonRoom", including -1 when nothing
            // is selected; the age code on the next line follows the same rule with adult and
            // child.
            string roomType = (comboBoxRoomType.SelectedIndex == 0) ? "room" : "nonRoom";
            clsPmsBase.pmsAgeQualifyingCodeType ageQualifyCode = (comboBoxAgeQualifyCode.SelectedIndex == 0) ? clsPmsBase.pmsAgeQualifyingCodeType.adult : clsPmsBase.pmsAgeQualifyingCodeType.child;
            // Company is the starting value, so it is still the value sent when no profile type is
            // selected (index -1) or when the index is past 3.
            clsPmsBase.pmsCompanyType profileType = clsPmsBase.pmsCompanyType.company;

            if (comboBoxProfileType.SelectedIndex == 0)
            {
                profileType = clsPmsBase.pmsCompanyType.company;

            }
            else if (comboBoxProfileType.SelectedIndex == 1)
            {
                profileType = clsPmsBase.pmsCompanyType.clientCompany;
            }

            else if (comboBoxProfileType.SelectedIndex == 2)
            {
                profileType = clsPmsBase.pmsCompanyType.travelAgent;
            }
            else if (comboBoxProfileType.SelectedIndex == 3)
            {
                profileType = clsPmsBase.pmsCompanyType.wholesaler;
            }
            clsPmsBase.pmsGuestCodeType guestType = clsPmsBase.pmsGuestCodeType.guest;
            // The selected item's text is parsed, so an item "2" gives 2 and no selection gives 0;
            // an item that is not a whole number makes int.Parse throw before any request is sent.
            int noOfAdults = (comboBoxNumberoFGuests.SelectedItem != null) ? int.Parse($"{comboBoxNumberoFGuests.SelectedItem}") : 0;
            // bool.Parse accepts only "True" or "False", in any letter case; any other item text
            // throws, and no selection gives false.
            bool isGuestsPerRoomString= (comboBoxGuestsPerRoom.SelectedItem != null) ? bool.Parse($"{comboBoxGuestsPerRoom.SelectedItem}") : false;
            string ratePlanIDstring= txtRatePlanIdAvail.Text;
            string profileIDstring= txtProfileIdAvail.Text;

            string hotelResvId= txtHotelResvIdAvail.Text;
            string hotelResvType= txtHotelResvTypeAvail.Text;

            // These pagination, limit, offset and group values, and the room-type flag, are fixed
            // here and are sent with every availability query no matter what the form shows.
            bool includeRoomTypes = false;
            string paginationCode = "1";
            string bookingLimit = "1";
            string bookingOffset = "1";
            string groupCode = "1";
            var thisReq = new CMSInterface.clsAccessCMS();

           // All arguments are positional and most are strings, so two swapped values would still
           // compile and would be sent in the wrong fields.
           var avail_result = thisReq.QueryHotelAvailablity(GetPmsProviderSettingsFromUI(), start, end, roomType, includeRoomTypes, ageQualifyCode, guestType, profileType, noOfAdults, isGuestsPerRoomString,ratePlanIDstring, profileIDstring,paginationCode, bookingLimit, bookingOffset, groupCode,hotelResvId,hotelResvType);
            txtRequest.Text = avail_result.thisError.RawRequest;
            txtResponse.Text =avail_result.thisError.RawResponse;

        }

        private void buttonSearchHotel_Click(object sender, EventArgs e)
        {
            var thisReq = new CMSInterface.clsAccessCMS();
           // Needs only the provider settings; the hotel code and the credentials come from the
           // fields at the top of the window.
           var search_result = thisReq.SearchHotel(GetPmsProviderSettingsFromUI());
           
            txtRequest.Text = search_result.thisError.RawRequest;
            txtResponse.Text = search_result.thisError.RawResponse;

        }

        private void buttonHotelRoomList_Click(object sender, EventArgs e)
        {
            var thisReq = new CMSInterface.clsAccessCMS();
           // Like the hotel search, this request is built entirely from the provider settings.
           var result= thisReq.GetHotelRoomList(GetPmsProviderSettingsFromUI());

            txtRequest.Text = result.thisError.RawRequest;
            txtResponse.Text = result.thisError.RawResponse;
        }

        private void label32_Click(object sender, EventArgs e)
        {

        }

        private void button3_Click(object sender, EventArgs e)
        {
            // Building the profile parses the membership expiry text, so an empty or badly formed
            // date throws here, before any request is sent.
            var profileData = buildProfileDataForRequest();
            String requestType = "0";//constantly this is created
            var thisReq = new CMSInterface.clsAccessCMS();
            // Sends the profile together with the fixed request type, and shows the outcome in the
            // same two text boxes as every other call.
            var result =thisReq.CreateProfile(GetPmsProviderSettingsFromUI(), profileData, requestType);
            txtRequest.Text = result.thisError.RawRequest;
            txtResponse.Text = result.thisError.RawResponse;

        }

        /// <summary>
        /// Turns the profile tab into one clsPmsProfile holding one email, three phones, one
        /// address and one membership. It is shared by create and modify, so a change here affects
        /// both requests.
        /// </summary>
        clsPmsProfile buildProfileDataForRequest()
        {
            string profileID= textBoxProfileId.Text;
            string firstName= textBoxFirstName.Text;
            string middleName = textBoxMiddleName.Text;
            string lastName = textBoxLastname.Text;
            string homePhone = textBoxHomePhone.Text;
            string workPhone = textBoxWorkPhone.Text;
            string mobileNumber = textBoxMobileNumber.Text;
            string email = textBoxEmail.Text;
            string addr1 = textBoxAddress1.Text;
            string addr2 = textBoxAddrees2.Text;
            string city = textBoxCity.Text;
            string state = textBoxState.Text;
            string postCode = textBoxPostCode.Text;
            string country = textBoxCountry.Text;
            string memberShipType = textBoxMtype.Text;
            string memberShipStatus = textBoxMStatus.Text;
            string memberShipCode = textBoxMCode.Text;
            string memberShipExpiry = textBoxExpiryDate.Text;

            string parentMemberId = textBoxParentMemId.Text;
            string preferred = textBoxPreferredName.Text;
            string forReview = textBoxForReview.Text;
            // SelectedIndex is -1 when no privacy option is chosen; that value falls into the "no"
            // branch further down.
            int isProtected = comboBoxPrivacy.SelectedIndex;
            


            clsPmsProfile profileOne = new clsPmsProfile();
            profileOne.NativeFamiliarName = preferred;
            profileOne.PmsIdValue = profileID;
            // The id type is always "1" for profiles built here, whatever kind of id was typed.
            profileOne.PmsIdType = "1";

            profileOne.NativeFirstName = firstName;
            // The middle name is wrapped in a one-element array, so an empty text box still yields
            // one empty entry.
            profileOne.NativeMiddleName = new[] { middleName };
            profileOne.NativeLastName = lastName;

            // With no gender selected (index -1), none of the three branches matches and Gender
            // stays at whatever the new object started with.
            if (comboBoxGender.SelectedIndex == 0)
            {
                profileOne.Gender = clsPmsBase.pmsGenderType.female;
            }
            else if (comboBoxGender.SelectedIndex == 1)
            {
                profileOne.Gender = clsPmsBase.pmsGenderType.male;
            }
            if (comboBoxGender.SelectedIndex == 2)
            {
                profileOne.Gender = clsPmsBase.pmsGenderType.unknown;
            }

            //email address
            List<clsPmsEmail> emailList = new List<clsPmsEmail>();
            clsPmsEmail emailOne = new clsPmsEmail();
            emailOne.Value = email;
            emailList.Add(emailOne);
            profileOne.PmsEmails = emailList;

            //phoneNumbers
            List<clsPmsPhone> phoneList = new List<clsPmsPhone>();
            // The home and mobile phones get no PhoneType, while the work phone is tagged "1"; the
            // phones are added in home, work, mobile order.
            clsPmsPhone homePhoneOne = new clsPmsPhone();
            homePhoneOne.PhoneNumber = homePhone;
            phoneList.Add(homePhoneOne);

            clsPmsPhone workPhoneOne = new clsPmsPhone();
            workPhoneOne.PhoneNumber = workPhone;
            workPhoneOne.PhoneType = "1";
            phoneList.Add(workPhoneOne);

            clsPmsPhone mobilePhoneOne = new clsPmsPhone();
            mobilePhoneOne.PhoneNumber = mobileNumber;
            phoneList.Add(mobilePhoneOne);

            profileOne.PmsPhones = phoneList;
            //end of phone Numbers

            //addresses

            List<clsPmsAddress> addressList = new List<clsPmsAddress>();
            // The two address lines are joined with a single space into one string, so "A" and "B"
            // become "A B", and two empty boxes still give " ".
            clsPmsAddress addRessOne = new clsPmsAddress();
            //building the street address here.
            addRessOne.AddressLines = addr1 + " " + addr2;
            addRessOne.CityName = city;
            addRessOne.StateProv = state;
            addRessOne.CountryCode = country;
            addRessOne.PostalCode = postCode;
            addressList.Add(addRessOne);

            profileOne.PmsAddresses = addressList;

            //isprotected
            clsPmsBase.yesUnknownNoType privacy = (isProtected == 0) ? clsPmsBase.yesUnknownNoType.yes : clsPmsBase.yesUnknownNoType.no;
            // Index 0 gives yes; no selection or any other index gives no, so unknown is never
            // produced.
            profileOne.IsProtected = privacy;


            //memberShip
            List<clsPmsMembership> memberShips = new List<clsPmsMembership>();
            clsPmsMembership membershipOne = new clsPmsMembership();
            
            // DateTime.Parse uses the current culture and throws FormatException on empty or
            // unreadable text, which ends the whole build.
            membershipOne.ExpirationDate = DateTime.Parse(memberShipExpiry);
            membershipOne.EnrollmentCode= memberShipCode;
            membershipOne.Status = memberShipStatus;
            membershipOne.MembershipType = memberShipType;

            // The parent member id text becomes the Value of the membership's unique id.
            clsPmsUniqueId membershipPMSID = new clsPmsUniqueId();
            membershipPMSID.Value = parentMemberId;
            membershipOne.MembershipId = membershipPMSID;

            memberShips.Add(membershipOne);
            profileOne.PmsMemberships = memberShips;
            return profileOne;
        }

        private void buttonModifyProfile_Click(object sender, EventArgs e)
        {
            var thisReq = new CMSInterface.clsAccessCMS();
            string requestType = "1";
            var profileData = buildProfileDataForRequest();
            // A modify request is sent only when a profile id was typed; otherwise nothing is sent
            // and both text boxes keep their previous contents. The profile is still built first,
            // so a bad expiry date throws even when the id is empty.
            if (profileData.PmsIdValue != null && profileData.PmsIdValue.Length > 0)
            {
                var result = thisReq.ModifyProfile(GetPmsProviderSettingsFromUI(), profileData);
            
                txtRequest.Text = result.thisError.RawRequest;
                txtResponse.Text = result.thisError.RawResponse;

            }
            else
            {
            }

        }

        private void buttonFetchProfile_Click(object sender, EventArgs e)
        {

            var thisReq = new CMSInterface.clsAccessCMS();
            string profileID= txtFetchProfileId.Text;
            // Search type index 0 sends "1", and any other index, including no selection, sends
            // "10".
            string profileIdType = (comboBoxSearchProfileType.SelectedIndex == 0) ? "1" : "10";
            string firstName= txtSearchFirstName.Text;
            string lastName = txtSearchLastname.Text;
            string email = txtSearchEmail.Text;
            string memberId = txtMemberId.Text;
            // An empty cloud id and a fixed confirmation-number string go with every guest search.
            string cloudId = "";
            string pmsConfirmationNumber = "PmsConfirmNumber";
            // Positional order here is id, id type, first name, cloud id, last name, email, member
            // id, confirmation number; the cloud id sits between the two names.
            var result = thisReq.SearchGuestByType(GetPmsProviderSettingsFromUI(), profileID,profileIdType, firstName, cloudId,lastName,email,memberId,pmsConfirmationNumber);

            // This handler shows thisError.RequestBody as the request text, while the other
            // handlers show RawRequest.
            txtRequest.Text = result.thisError.RequestBody;
            txtResponse.Text = result.thisError.RawResponse;

        }

        private void comboBoxQuantityExtraTwo_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Builds a tour-desk booking from the tour tab: two package extras, a profile with fixed
        /// contact values, and one itinerary item holding one room profile with one guest count. It
        /// then sends them in a single call.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            var thisReq = new CMSInterface.clsAccessCMS();
            string profileID= textBoxBookTourProfileId.Text;
            // Index 0 gives guest, and anything else gives folio, including no selection.
            clsPmsBase.pmsGuestCodeType guestType = (comboBoxTourGuestType.SelectedIndex == 0) ? clsPmsBase.pmsGuestCodeType.guest : clsPmsBase.pmsGuestCodeType.folio;

            string start = dateTimePickerTourStartDate.Value.ToString("yyyy-MM-dd");
            string end = dateTimePickerTourEndDate.Value.ToString("yyyy-MM-dd");

            clsPmsBase.pmsAgeQualifyingCodeType ageQualifyCode = (comboBoxTourAgeCode.SelectedIndex == 0) ? clsPmsBase.pmsAgeQualifyingCodeType.adult : clsPmsBase.pmsAgeQualifyingCodeType.child;
            // The guest count is kept as combo text and parsed further down, so empty or
            // non-numeric text throws there.
            string guestCount = comboBoxTourGuestCount.Text;



            // The match is exact and case-sensitive, so only "Yes" gives true.
            bool guestsPerRoom = (comboBoxTourGuestsPerRoom.Text.Equals("Yes")) ? true : false;
            //extras one


            int gGroupCodeExOne = comboBoxExtraGroupCodeOne.SelectedIndex;
            //give a default if user doesnt select.
            clsPmsBase.pmsGroupCodeTourPackageExtras extGroupTypeOne = clsPmsBase.pmsGroupCodeTourPackageExtras.tour_item;
            // The group code stays tour_item unless index 1 (facility) or index 2 (sell_item) is
            // selected.
            if (gGroupCodeExOne == 0)
            {
                extGroupTypeOne = clsPmsBase.pmsGroupCodeTourPackageExtras.tour_item;
            }
            else if (gGroupCodeExOne == 1)
            {
                extGroupTypeOne = clsPmsBase.pmsGroupCodeTourPackageExtras.facility;
            }
            else if (gGroupCodeExOne == 2)
            {
                extGroupTypeOne = clsPmsBase.pmsGroupCodeTourPackageExtras.sell_item;
            }

            string extrasCodeOne = textExtraCodeOne.Text;

            // Quantities are the selected index plus one, so index 0 gives 1 and index 2 gives 3;
            // with nothing selected the index is -1, which gives 0.
            int extrasQuantityOne = comboBoxExtraQuantityOne.SelectedIndex+1;

            DateTime startDateExtOne= dateTimePickerExtraStartOne.Value;
            DateTime endDateExtOne = dateTimePickerExtraEndOne.Value;
            clsPmsBase.pmsAgeQualifyingCodeType extCustomerCodeOne = (comboBoxExtraCustCodeOne.SelectedIndex == 0) ? clsPmsBase.pmsAgeQualifyingCodeType.adult : clsPmsBase.pmsAgeQualifyingCodeType.child;

            //options are 1,2,3
            int extBookPackageQuantity = comboBoxCQuantityExtraOne.SelectedIndex + 1;

            int gGroupCodeExTwo = comboBoxGroupCodeExtraTwo.SelectedIndex;
            //give a default if user doesnt select.
            clsPmsBase.pmsGroupCodeTourPackageExtras extGroupTypeTwo= clsPmsBase.pmsGroupCodeTourPackageExtras.tour_item;
            if (gGroupCodeExTwo == 0)
            {
                extGroupTypeTwo = clsPmsBase.pmsGroupCodeTourPackageExtras.tour_item;
            }
            else if (gGroupCodeExTwo == 1)
            {
                extGroupTypeTwo = clsPmsBase.pmsGroupCodeTourPackageExtras.facility;
            }
            else if (gGroupCodeExTwo == 2)
            {
                extGroupTypeTwo = clsPmsBase.pmsGroupCodeTourPackageExtras.sell_item;
            }

            // The first extra carries its code, quantity, group code turned into text by the
            // request object, its own dates, and one passenger count entry.
            var bookPackageExtrasOne = new clsPmsBookingPackageExtras();

            bookPackageExtrasOne.Code = extrasCodeOne;

            bookPackageExtrasOne.Quantity = extrasQuantityOne;
            bookPackageExtrasOne.PackageGroupCode = thisReq.GetGroupTypeCode(extGroupTypeOne);

            bookPackageExtrasOne.StartDate = startDateExtOne;
            bookPackageExtrasOne.EndDate = endDateExtOne;

            bookPackageExtrasOne.PassengerCountList = new List<clsPmsPassenger>();

            var passengerCountExtraOne = new clsPmsPassenger();
            passengerCountExtraOne.Code = extCustomerCodeOne;
            // The passenger quantity is stored as text, while the extra's own Quantity is an int.
            passengerCountExtraOne.Quantity = extBookPackageQuantity.ToString();

            bookPackageExtrasOne.PassengerCountList.Add(passengerCountExtraOne);

            //BookingPackageExtras -- second extra
            DateTime startDateExtTwo = dateTimePickerStartTwo.Value;
            DateTime endDateExtTwo = dateTimePickerEndTwo.Value;

            clsPmsBase.pmsAgeQualifyingCodeType extCustomerCodeTwo= (comboBoxCCodeExtraTwo.SelectedIndex == 0) ? clsPmsBase.pmsAgeQualifyingCodeType.adult : clsPmsBase.pmsAgeQualifyingCodeType.child;
            //options are 1,2,3
            int extBookPackageQuantityTwo = comboBoxCQuantityExtraTwo.SelectedIndex + 1;

            var bookPackageExtraTwo = new clsPmsBookingPackageExtras();

            bookPackageExtraTwo.Code = textBoxCodeExtaTwo.Text;

            // The second extra's quantity comes from its own combo, separate from its passenger
            // count.
            bookPackageExtraTwo.Quantity = comboBoxQuantityExtraTwo.SelectedIndex + 1;
            bookPackageExtraTwo.PackageGroupCode = thisReq.GetGroupTypeCode(extGroupTypeTwo);

            bookPackageExtraTwo.StartDate = startDateExtTwo;
            bookPackageExtraTwo.EndDate = endDateExtTwo;

            bookPackageExtraTwo.PassengerCountList = new List<clsPmsPassenger>();

            var passengerCountExtTwo= new clsPmsPassenger();
            passengerCountExtTwo.Code = extCustomerCodeTwo;
            passengerCountExtTwo.Quantity = extBookPackageQuantityTwo.ToString();

            bookPackageExtraTwo.PassengerCountList.Add(passengerCountExtTwo);

            var bookPackageExtraList = new List<clsPmsBookingPackageExtras>();
            bookPackageExtraList.Add(bookPackageExtrasOne);
            bookPackageExtraList.Add(bookPackageExtraTwo);

            // The booking profile uses a fixed name and phone number; its single email entry is
            // added with no value set.
            var profileOne = new clsPmsProfile();
            profileOne.NativeFirstName = "Jane";
            profileOne.NativeLastName = "Doe";

            var phoneList = new List<clsPmsPhone>();

            var phoneOne = new clsPmsPhone();
            phoneList.Add(phoneOne);
            phoneOne.PhoneNumber = "5550100000";
            profileOne.PmsPhones = phoneList;

            var emailList= new  List<clsPmsEmail>();
            var emailOne = new clsPmsEmail();
            emailList.Add(emailOne);
            profileOne.PmsEmails = emailList;

            // The reservation id is always "0" for bookings sent from here.
            string reservationId = "0";//string

            var hStayList = new List<clsPmsItineraryItem>();
            var roomProfileList = new List<clsPmsRoomProfile>();
            var guestCountList = new List<clsPmsGuestCount>();

            string hotelCode = txtHotelCode.Text;

            // A single stay uses the hotel code from the provider fields and the same date strings
            // as the tour, not the extras' own dates.
            var itineraryItem = new clsPmsItineraryItem();
            itineraryItem.HotelCode = hotelCode;
            itineraryItem.StartDate= start;
            itineraryItem.EndDate = end;
            var roomProfileOne = new clsPmsRoomProfile();

            //add guest Count to room profile
            itineraryItem.RoomProfiles = roomProfileList;

            var guestCountOne = new clsPmsGuestCount();
            guestCountOne.AgeQualifyingCode = ageQualifyCode;
            guestCountOne.Count = (guestCount != null) ? int.Parse(guestCount) : 0;
            guestCountList.Add(guestCountOne);
            roomProfileOne.GuestCounts = guestCountList;
            // roomProfileList was attached to itineraryItem before this profile was added; the
            // item still sees it because the List object is shared by reference.
            roomProfileList.Add(roomProfileOne);

            hStayList.Add(itineraryItem);

            // The profile id, guest type, reservation id, stays, extras and profile are passed in
            // this order.
            var bookResult = thisReq.BookTourDesk(GetPmsProviderSettingsFromUI(),profileID,guestType,reservationId,hStayList,bookPackageExtraList,profileOne);
            txtRequest.Text = bookResult.thisError.RawRequest;
            txtResponse.Text = bookResult.thisError.RawResponse;
        }

        private void buttonGetTourList_Click(object sender, EventArgs e)
        {
            string supplierID= txtSupplierId.Text; ;
            string division = txtDivision.Text; ; 
            DateTime startDate= dateTimePickerTourlistStart.Value;
            DateTime endDate = dateTimePickerTourListEnd.Value;
            string itemCode = txtCodeItemId.Text;

            // With no selection the index is -1, which leaves the tour_item default below in
            // place.
            int gGroupCode = comboBoxTourListGroup.SelectedIndex;
            //give a default if user doesnt select.
            clsPmsBase.pmsGroupCodeTourPackageExtras pkgGroupType = clsPmsBase.pmsGroupCodeTourPackageExtras.tour_item;
            if (gGroupCode == 0)
            {
                pkgGroupType = clsPmsBase.pmsGroupCodeTourPackageExtras.tour_item;
            }
            else if (gGroupCode == 1)
            {
                pkgGroupType = clsPmsBase.pmsGroupCodeTourPackageExtras.facility;
            }
            else if (gGroupCode == 2)
            {
                pkgGroupType = clsPmsBase.pmsGroupCodeTourPackageExtras.sell_item;
            }
            string subCategoryCode= txtSuhCategoryCode.Text;


            //options are 1,2,3
            int custCount = comboBoxCustomerCountTourList.SelectedIndex + 1;

            string testCompany = "";

            var thisReq = new CMSInterface.clsAccessCMS();

            var bookPackageList= new List<clsPmsBookingPackageExtras>();
            var bookPackage= new clsPmsBookingPackageExtras();
            bookPackage.Code = itemCode;
            // The quantity is the customer-count index plus one, so it runs 1 to 3 across the
            // three options and is 0 with no selection.
            bookPackage.Quantity = custCount;
            bookPackage.PackageGroupCode= thisReq.GetGroupTypeCode(pkgGroupType);

            bookPackage.StartDate = startDate;
            bookPackage.EndDate = endDate;
            // Type "3" and AdditionalInfo "2" are fixed for every tour-list request.
            bookPackage.Type = "3";

            var passengerCountList = new List<clsPmsPassenger>();
            var passenger = new clsPmsPassenger();
            passenger.Quantity = "1";
            // A single adult with quantity "1" is always sent, whatever customer count was chosen.
            passenger.Code = clsPmsBase.pmsAgeQualifyingCodeType.adult;

            passengerCountList.Add(passenger);
            bookPackage.PassengerCountList = passengerCountList;
            bookPackage.SubCategoryCode = subCategoryCode;
            bookPackage.AdditionalInfo = "2";
            bookPackageList.Add(bookPackage);
            // The literal "Test Company" and the empty testCompany string fill two string
            // parameters by position, between the supplier id and the division.
            var response = thisReq.GetTourDeskList(GetPmsProviderSettingsFromUI(), supplierID, "Test Company", testCompany, division, bookPackageList);

            txtRequest.Text = response.thisError.RawRequest;
            txtResponse.Text = response.thisError.RawResponse;
        }

        private void btnPurchaseItem_Click(object sender, EventArgs e)
        {
            string profileID = txtProfileIdForPurchase.Text;
            string orderID= txtOrderIdForPurchase.Text;
            string email= txtEmailIdForPurchase.Text;
            bool emailDoc = chkEmailDocs.Checked;
            // decimal.Parse uses the current culture, so an empty or non-numeric amount throws
            // before the request object is created.
            decimal amount = decimal.Parse(txtAmountForPurchase.Text);
            string approvalCode = txtApprovalCodeForPurcahse.Text;
            // Index 0 gives guest, and any other selection gives folio.
            clsPmsBase.pmsGuestCodeType guestcodeType = (comboBoxGuestTypeForPurcahse.SelectedIndex == 0) ? clsPmsBase.pmsGuestCodeType.guest : clsPmsBase.pmsGuestCodeType.folio;

            var thisReq = new clsAccessCMS();
            // The document-email checkbox value is sent along with the purchase, in the same call.
            var result = thisReq.PurchaseItem(GetPmsProviderSettingsFromUI(), guestcodeType,emailDoc, profileID,amount,approvalCode,orderID,email);
            txtRequest.Text = result.thisError.RawRequest;
            txtResponse.Text = result.thisError.RawResponse;
        }

        private void btnTestEmailDocs_Click(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Asks for the documents of an existing order to be emailed, using the profile id, order
        /// id and address from the email-docs tab.
        /// </summary>
        private void button2_Click_1(object sender, EventArgs e)
        {
            string profileID = txtProfileIdForEmailDocs.Text;
            string orderID = txtOrderIdForEmailDocs.Text;
            string email = txtEmaildForEmailDocs.Text;
            clsPmsBase.pmsGuestCodeType guestcodeType = (comboBoxGuestTypeForEmailDocs.SelectedIndex == 0) ? clsPmsBase.pmsGuestCodeType.guest : clsPmsBase.pmsGuestCodeType.folio;

            var thisReq = new clsAccessCMS();
            var result = thisReq.PurchaseItemEmailDocumentRequest(GetPmsProviderSettingsFromUI(), guestcodeType, profileID, orderID, email);
            txtRequest.Text = result.thisError.RawRequest;
            txtResponse.Text = result.thisError.RawResponse;
        }

        /// <summary>
        /// Builds two booking comments, in order, from the comment text boxes. Each one is
        /// guest-viewable only when its combo is at index 0; every other index, including no
        /// selection, gives no.
        /// </summary>
        private List<clsPmsComment> BuildBookingComments()
        {
            var comments=new List<clsPmsComment>();
            var commentOne = new clsPmsComment();
            commentOne.GuestViewable = (cbIsViewOne.SelectedIndex == 0) ? clsPmsBase.yesUnknownNoType.yes : clsPmsBase.yesUnknownNoType.no;
            commentOne.CommentTitle = txtCommentOne.Text;
            comments.Add(commentOne);

            var commentTwo = new clsPmsComment();
            commentTwo.GuestViewable = (cbViewTwo.SelectedIndex == 0) ? clsPmsBase.yesUnknownNoType.yes : clsPmsBase.yesUnknownNoType.no;
            commentTwo.CommentTitle = txtCommentTwo.Text;
            comments.Add(commentTwo);

            return comments;
        }
    }
}
