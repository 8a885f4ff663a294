/*
 * Builds and sends reservation requests from the test form's controls through clsAccessCMS, then
 * shows the raw request and response text in txtRequest and txtResponse. The create handler fills
 * one clsPmsBooking graph from the form and sends it in a one-item list. The search handler stores
 * the returned bookings in the travelItineraryRs field and lists them in listView2, one row per
 * booking, in the same order. Because of that shared field, a search must run before a row is
 * selected or Modify is clicked: selecting a row looks up the booking at the row's index, and
 * Modify sends the stored list.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using AppBase;
using CMSInterface;
using PmsAbstract;

namespace CMSTest
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Builds a booking with one room stay, two guest counts, two comments, one guest with one
        /// profile, one room rate and one deposit holding a card guarantee. It then sends the
        /// booking through CreateOrModifyReservation with provider 10.
        /// </summary>
        private void btnCreateReservation_Click(object sender, EventArgs e)
        {
            int providerId = 10;

            string hotelName = txtHotelNameResv.Text;
            string profileId = txtProfileIdResv.Text;


            // The request list holds exactly one booking, and every object built below hangs off
            // clsBooking through nested lists.
            List<clsPmsBooking> TravelItineraryRS = new List<clsPmsBooking>();

            clsPmsBooking clsBooking = new clsPmsBooking();
            TravelItineraryRS.Add(clsBooking);

            List<clsPmsBookingRoomNight> RoomStays = new List<clsPmsBookingRoomNight>();
            // The room stay is attached to the booking before it is filled. The list holds the
            // same object, so fields set on roomstay later still reach clsBooking.RoomStays.
            clsPmsBookingRoomNight roomstay = new clsPmsBookingRoomNight();
            RoomStays.Add(roomstay);
            clsBooking.RoomStays = RoomStays;

            List<clsPmsUniqueId> UniqueId = new List<clsPmsUniqueId>();
            clsPmsUniqueId UniqueIdt = new clsPmsUniqueId();

            // The type goes out as the literal string "14", and the value is the raw profile-id
            // text, so an empty box sends an empty value.
            UniqueIdt.Type = "14";
            UniqueIdt.Value = profileId;


            UniqueId.Add(UniqueIdt);
            clsBooking.UniqueIdList = UniqueId;



            clsPmsHotelReference hotelRef = new clsPmsHotelReference();
            hotelRef.Value = hotelName;
            hotelRef.HotelCode = txtHotelCode.Text;



            List<clsPmsGuestCount> guestCounts = new List<clsPmsGuestCount>();
            clsPmsGuestCount guestCount = new clsPmsGuestCount();
            // Index 0 of an age combo means adult, and any other index, including -1 when nothing
            // is picked, means child. The count is SelectedIndex + 1, so the first entry gives 1
            // and an empty selection gives 0.
            guestCount.AgeQualifyingCode = cbAgeOneResv.SelectedIndex == 0 ? clsPmsBase.pmsAgeQualifyingCodeType.adult : clsPmsBase.pmsAgeQualifyingCodeType.child;
            guestCount.Count = cbGuestCountResv.SelectedIndex + 1;

            clsPmsGuestCount guestCount2 = new clsPmsGuestCount();
            guestCount2.AgeQualifyingCode = cbAgeTwoResv.SelectedIndex == 0 ? 
                clsPmsBase.pmsAgeQualifyingCodeType.adult : 
                clsPmsBase.pmsAgeQualifyingCodeType.child;
            guestCount2.Count = cbGuestCountTwoResv.SelectedIndex + 1;


            guestCounts.Add(guestCount);
            guestCounts.Add(guestCount2);
            roomstay.GuestCounts = guestCounts;

            roomstay.StartDate = dateTimeStartDateResv.Value;
            roomstay.EndDate = dateTimeEndDateResv.Value;
            roomstay.ResGuestRPHs = new List<clsPmsGuestRph>();
            // The guest reference is SelectedIndex + 1, so choosing the first entry gives 1, the
            // number given to the single guest at ResGuestRPH below.
            roomstay.ResGuestRPHs.Add(new clsPmsGuestRph(cbRPHResv.SelectedIndex + 1));

            List<clsPmsComment> comments = new List<clsPmsComment>();
            clsPmsComment comment = new clsPmsComment();
            // Index 0 makes the comment guest-viewable (yes), and any other index, including no
            // selection, makes it no.
            comment.GuestViewable = cbIsViewOne.SelectedIndex == 0 ? clsPmsBase.yesUnknownNoType.yes : clsPmsBase.yesUnknownNoType.no;
            comment.CommentTitle = txtCommentOne.Text;

            clsPmsComment comment2 = new clsPmsComment();
            comment2.GuestViewable = cbViewTwo.SelectedIndex == 0 ? clsPmsBase.yesUnknownNoType.yes : clsPmsBase.yesUnknownNoType.no;
            comment2.CommentTitle = txtCommentTwo.Text;

            comments.Add(comment);
            comments.Add(comment2);
            roomstay.Comments = comments;

            List<clsPmsSpecialRequest> specialRequestList = new List<clsPmsSpecialRequest>();
            clsPmsSpecialRequest specialRequest1 = new clsPmsSpecialRequest();
            specialRequest1.SpecialRequestCode = "NS";
            specialRequest1.SpecialRequestItems = txtSpecialReq.Text;


            clsPmsSpecialRequest specialRequest2 = new clsPmsSpecialRequest();
            specialRequest1.SpecialRequestCode = "NS";
            specialRequest1.SpecialRequestItems = txtSpecialReq.Text;

            specialRequestList.Add(specialRequest1);
            specialRequestList.Add(specialRequest2);

            List<clsPmsProfile> profiles = new List<clsPmsProfile>();
            clsPmsProfile profile = new clsPmsProfile();

            // The guest's arrival and departure are both set to the current clock time, not to the
            // room-stay dates from the pickers.
            clsBooking.ResGuests = new List<clsPmsBookingGuest>();
            clsBooking.ResGuests.Add(new clsPmsBookingGuest());
            clsBooking.ResGuests[0].DepartureTime = DateTime.Now;
            clsBooking.ResGuests[0].ArrivalTime = DateTime.Now;
            // The profiles list is attached before the profile is filled in. Later assignments to
            // profile are still seen through PmsProfiles because the list holds that same object.
            clsBooking.ResGuests[0].PmsProfiles = profiles;
            clsBooking.ResGuests[0].PmsProfiles.Add(profile);
            clsBooking.ResGuests[0].ResGuestRPH = 1;

            profile.NativeFamiliarName = txtFirstNameResv.Text;
            profile.PmsIdValue = txtProfileIdProfileResv.Text ?? "";
            clsPmsBase.pmsCompanyType industry;

            // The profile-type combo maps index 0 to "1", 1 to "3", 2 to "4" and 3 to "5". With no
            // selection (-1), no branch runs and PmsIdType keeps the value the class gives it.
            if (cbProfileTypeProfileResv.SelectedIndex == 0)
            {
                profile.PmsIdType = "1";
                industry = clsPmsBase.pmsCompanyType.contact;
            }
            else if (cbProfileTypeProfileResv.SelectedIndex == 1)
            {
                profile.PmsIdType = "3";
                industry = clsPmsBase.pmsCompanyType.travelAgent;
            }
            else if (cbProfileTypeProfileResv.SelectedIndex == 2)
            {
                profile.PmsIdType = "4";
                industry = clsPmsBase.pmsCompanyType.company;
            }
            else if (cbProfileTypeProfileResv.SelectedIndex == 3)
            {
                profile.PmsIdType = "5";
                industry = clsPmsBase.pmsCompanyType.group;
            }

            // ProfileType is fixed at "1" whatever the combo above selects.
            profile.ProfileType = "1";
            profile.PmsIdValue = txtProfileIdProfileResv.Text;
            profile.PersonFirstName = txtFirstNameResv.Text;
            // The middle name is sent as a one-element array holding the box text, even when that
            // text is empty.
            profile.PersonMiddleName = new string[] { txtMiddleNameResv.Text };
            profile.PersonLastName = txtLastNameResv.Text;

            profile.BirthDate = dateTimeBirthDate.Value;


            // Gender maps index 0 to male, 1 to female and 2 to unknown. Any other index,
            // including -1, leaves Gender at the class default.
            if (cbGenderResv.SelectedIndex == 0)
                profile.Gender = clsPmsBase.pmsGenderType.male;
            else if (cbGenderResv.SelectedIndex == 1)
                profile.Gender = clsPmsBase.pmsGenderType.female;
            if (cbGenderResv.SelectedIndex == 2)
                profile.Gender = clsPmsBase.pmsGenderType.unknown;



            List<clsPmsEmail> emails = new List<clsPmsEmail>();
            clsPmsEmail email = new clsPmsEmail();
            email.Value = txtEmailResv.Text;

            emails.Add(email);
            profile.PmsEmails = emails;

            // Home, work and mobile numbers are added in that order even when a box is empty, so
            // the list always holds three phones.
            List<clsPmsPhone> phones = new List<clsPmsPhone>();
            clsPmsPhone phone = new clsPmsPhone();
            phone.PhoneNumber = txtHomePhoneResv.Text;
            phones.Add(phone);

            clsPmsPhone phone2 = new clsPmsPhone();
            phone2.PhoneNumber = txtWorkPhoneResv.Text;
            phones.Add(phone2);

            clsPmsPhone phone3 = new clsPmsPhone();
            phone3.PhoneNumber = txtMobileResv.Text;
            phones.Add(phone3);

            profile.PmsPhones = phones;

            List<clsPmsAddress> Addresses = new List<clsPmsAddress>();
            clsPmsAddress Address = new clsPmsAddress();
            // The two address lines are joined with ", ", so entering "1 Main St" and "Unit 2"
            // gives "1 Main St, Unit 2". Two empty boxes give ", ".
            Address.AddressLines = txtAddressOneRes.Text + ", " + txtAddressTwoResv.Text;
            Address.CityName = txtCityResv.Text;
            Address.StateProv = txtStateResv.Text;
            Address.CountryCode = txtCountryResv.Text;
            Address.PostalCode = txtPostCodeResv.Text;
            Addresses.Add(Address);
            profile.PmsAddresses = Addresses;

            List<clsPmsGovernmentId> govenmentIdList = new List<clsPmsGovernmentId>();
            // Every field of the government ID here is a fixed value, not read from the form.
            clsPmsGovernmentId governmentId = new clsPmsGovernmentId();
            governmentId.PlaceOfIssue = "India";
            governmentId.ExpirationDate = DateTime.Parse("2014-06-22");
            governmentId.EffectiveDate = DateTime.Parse("2024-06-21");
            governmentId.DocumentNumber = "X0000000";
            govenmentIdList.Add(governmentId);
            profile.PersonGovernmentIDList = govenmentIdList;

            List<clsPmsProfile> pmsCompanyProfile = new List<clsPmsProfile>();
            clsPmsProfile pmscompprofile = new clsPmsProfile();
            pmsCompanyProfile.Add(profile);

            clsPmsUniqueId profileID = new clsPmsUniqueId();

            pmscompprofile.ProfileIds = new List<clsPmsUniqueId>();

            profileID.UniqueIdType = clsPmsBase.pmsUniqueIDType.unknown;

            profileID.Value = txtProfileIdProfileResv.Text;

            pmscompprofile.ProfileType = "5";
            pmscompprofile.CompanyName = "Example Marine Ltd";
            pmscompprofile.CompanyType = clsPmsBase.pmsCompanyType.company;
            pmscompprofile.CompanyCommissionCode = "1000004";

            clsPmsAddress companyaddress = new clsPmsAddress();

            companyaddress.AddressLines = "1 Example Road, Sample Park";
            companyaddress.CityName = "Sampleton";
            companyaddress.StateProv = "NSW";
            companyaddress.CountryCode = "Australia";
            companyaddress.PostalCode = "1000";
            List<clsPmsAddress> companyaddresslist = new List<clsPmsAddress>();
            companyaddresslist.Add(companyaddress);
            pmscompprofile.PmsAddresses = companyaddresslist;

            List<clsPmsPhone> companyphones = new List<clsPmsPhone>();
            clsPmsPhone comphone = new clsPmsPhone();
            comphone.PhoneNumber = "+640000000000";

            companyphones.Add(comphone);


            pmscompprofile.PmsPhones = companyphones;


            clsPmsEmail companyemail = new clsPmsEmail();
            List<clsPmsEmail> companyemails = new List<clsPmsEmail>();
            companyemail.Value = "travelagent@travel-agency.example";
            companyemails.Add(companyemail);
            pmscompprofile.PmsEmails = companyemails;

            List<clsPmsBookingRoomRate> roomRates = new List<clsPmsBookingRoomRate>();
            clsPmsBookingRoomRate roomrate = new clsPmsBookingRoomRate();
            // The rate-plan and room-type codes are copied from the text boxes unchecked, so empty
            // boxes send empty strings.
            roomrate.RatePlanCode = txtRatePlanCode.Text;
            roomrate.RatePlanCategory = txtRatePlanCategory.Text;
            roomrate.RoomTypeCode = txtRoomTypeCode.Text;
            roomrate.RatePlanId = txtRatePlanId.Text;

            try
            {
                // Empty or non-numeric text makes Parse throw. The message goes to the console,
                // NumberOfUnits keeps its default, and the reservation is still sent.
                roomrate.NumberOfUnits = Int32.Parse(txtNumberOfUnits.Text);
            }
            catch (Exception exp)
            { Console.WriteLine(exp.Message); }
            roomrate.EffectiveDate = dateTimeRateEffective.Value;
            roomrate.RoomShortDescription = txtShortDesc.Text;
            // The long description gets a fixed prefix, so "King" becomes
            // "BeddingDescription:King".
            roomrate.RoomLongDescription = "BeddingDescription:" + txtLongDesc.Text;

            // RoomRates is assigned before the rate is added. Because it is the same list, the Add
            // is still seen, and RoomRates[0] below depends on it.
            roomstay.RoomRates = roomRates;
            roomRates.Add(roomrate);

            List<clsPmsBookingRoomRateRate> roomRateList = new List<clsPmsBookingRoomRateRate>();
            clsPmsBookingRoomRateRate roomRate = new clsPmsBookingRoomRateRate();
            roomRate.EffectiveDate = dateTimeRateEffective.Value;

            if (!(txtBaseAmount.Text == null) && txtBaseAmount.Text.Length > 0)
            {
                roomRate.BaseValue = System.Convert.ToDouble(txtBaseAmount.Text);
                roomRate.BaseAmountAfterTax = System.Convert.ToDouble(txtBaseAmount.Text);
                roomRate.BaseAmountBeforeTax = System.Convert.ToDouble(txtBaseAmount.Text);

                List<clsPmsTax> theseRoomRateTaxes = new List<clsPmsTax>();
                clsPmsTax thisRoomRateTax = new clsPmsTax();
                thisRoomRateTax.Amount = System.Convert.ToDouble(txtBaseAmount.Text);
                theseRoomRateTaxes.Add(thisRoomRateTax);
                roomRate.TotalTax = theseRoomRateTaxes;
            }

            roomRateList.Add(roomRate);
            // The rate list goes onto the first room rate, which is the only one in this request.
            roomstay.RoomRates[0].RoomRateRates = roomRateList;

            clsPmsAdditionalCharge additionalCharge = new clsPmsAdditionalCharge();
            additionalCharge.RoomAmenityCode = clsPmsBase.pmsAmenityType.other;
            additionalCharge.Quantity = txtQuantityResv.Text;
            // An empty or non-numeric amount gives 0, so the reservation is still sent.
            decimal.TryParse(txtAmountResvAdditional.Text, out decimal examount);
            additionalCharge.AmountAfterTax = examount;

            // Both additional charges share the quantity text and the amount parsed above. They
            // differ only in amenity code.
            clsPmsAdditionalCharge additionalCharge2 = new clsPmsAdditionalCharge();
            additionalCharge2.RoomAmenityCode = clsPmsBase.pmsAmenityType.roomService;
            additionalCharge2.Quantity = txtQuantityResv.Text;
            additionalCharge2.AmountAfterTax = examount;

            clsPmsBookingRoomRateRateWithAdditionalCost additionalRoomRate = new clsPmsBookingRoomRateRateWithAdditionalCost();
            additionalRoomRate.EffectiveDate = dateTimeRateEffective.Value;
            // This is the same emptiness check as above, so non-numeric text again throws from
            // double.Parse.
            if (!string.IsNullOrEmpty(txtBaseAmount.Text))
            {
                additionalRoomRate.BaseValue = double.Parse(txtBaseAmount.Text);
            }


            clsPmsResGlobalInfo resGlobalInfo = new clsPmsResGlobalInfo();
            // ResGlobalInfo is attached now, and its DepositPayments list is filled further down.
            clsBooking.ResGlobalInfo = resGlobalInfo;



            // The payment chain is one deposit holding one guarantee, which holds the card. The
            // inner objects are built first and linked together afterwards.
            List<clsPmsDepositPayment> thisDepositPayments = new List<clsPmsDepositPayment>();
            clsPmsDepositPayment thisDepositPayment = new clsPmsDepositPayment();
            thisDepositPayments.Add(thisDepositPayment);

            List<clsPmsGuaranteePayment> thisGuaranteePayments = new List<clsPmsGuaranteePayment>();
            clsPmsGuaranteePayment thisGuaranteePayment = new clsPmsGuaranteePayment();



            thisGuaranteePayments.Add(thisGuaranteePayment);

            clsPmsCard thisCard = new clsPmsCard();


            thisCard.CardHolderName = txtCardHolderNameResr.Text;

            thisCard.CardNumber = txtCardNumberReservation.Text;
            // The card expiry takes the picker's full DateTime value, time of day included.
            thisCard.ExpirationDate = dateTimeCardExpiryDate.Value;
            thisGuaranteePayment.PaymentCard = thisCard;

            thisDepositPayment.GuaranteePayments = thisGuaranteePayments;
            resGlobalInfo.DepositPayments = thisDepositPayments;


            CMSInterface.clsAccessCMS accessCMS = new CMSInterface.clsAccessCMS();

            // Provider settings are read from the form at call time, and the one-booking list goes
            // with provider id 10 and a true flag.
            clsGeneralResponse thisResponse = accessCMS.CreateOrModifyReservation(GetPmsProviderSettingsFromUI(), providerId, TravelItineraryRS, true);

            // The output boxes show the raw exchange taken from the response's thisError object.
            txtRequest.Text = thisResponse.thisError.RawRequest;
            txtResponse.Text = thisResponse.thisError.RawResponse;

        }

        private void label109_Click(object sender, EventArgs e)
        {

        }

        private void textBox45_TextChanged(object sender, EventArgs e)
        {

        }

        private void textBox2_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Searches for checked-in reservations in an arrival date range and stores the results for
        /// later row selection and Modify.
        /// </summary>
        private void btnCheckItenary_Click(object sender, EventArgs e)
        {
            CMSInterface.clsAccessCMS accessCMS = new CMSInterface.clsAccessCMS();

            // Both pickers are formatted as year-month-day strings with four-digit years and
            // zero-padded two-digit months and days.
            string strStartdate = dateTimePickerArrivalStart.Value.ToString("yyyy-MM-dd");
            string strEndDate = dateTimePickerArrivalEnd.Value.ToString("yyyy-MM-dd");
            string txtIdentity = txtArrivalDateId.Text;
            // SelectedItem is cast to string, so searchType is null when no search type is chosen.
            string searchType = (string)comboBoxSearchType.SelectedItem;
            // The search asks only for reservations that are checked in (in house).
            CmsEnumerations.OtaCmsReservationTypeStatus[] requestReservationStatus = new CmsEnumerations.OtaCmsReservationTypeStatus[] { CmsEnumerations.OtaCmsReservationTypeStatus.CheckedIn };

            // The three "Y" flags and "201" are passed as literal strings, and the status filter
            // holds only CheckedIn.
            clsGetFutureBookingsSummaryResponse thisResponse = accessCMS.SearchForReservation(GetPmsProviderSettingsFromUI(), txtIdentity, searchType, "Y", "Y", "Y", strStartdate, strEndDate,
                requestReservationStatus, "201");

            // The results are stored before the list is filled, so that row indices in listView2
            // match indices into travelItineraryRs.
            buildReservationModifyObject(thisResponse.PmsBookings);

            txtRequest.Text = thisResponse.thisError.RawRequest;
            txtResponse.Text = thisResponse.thisError.RawResponse;

            // The list view is refreshed from the same booking list that was just stored.
            this.publishFolioDetails(thisResponse.PmsBookings);
        }

        /* Folio View Screen */
        void publishFolioDetails(List<clsPmsBooking> TravelItineraryList)
        {
            // The view is cleared first, so a null or empty result leaves it empty. Otherwise each
            // booking adds one row, in list order, which the row-selection handler relies on to
            // map a row back to a booking.
            listView2.Items.Clear();
            if (TravelItineraryList != null && TravelItineraryList.Count > 0)
            {
                foreach (clsPmsBooking reservation in TravelItineraryList)
                {
                    List<clsPmsUniqueId> rCount = reservation.UniqueIdList;

                    String uniqueIdValues = "";

                    foreach (clsPmsUniqueId uniqueId in rCount)
                    {
                        // Each id value is followed by a space, so ids "A1" and "B2" give the row
                        // text "A1 B2 ".
                        uniqueIdValues += uniqueId.Value + " ";
                    }

                    try
                    {
                        // The second column always holds the same fixed text, whatever the
                        // booking.
                        System.Windows.Forms.ListViewItem item = new System.Windows.Forms.ListViewItem(uniqueIdValues);
                        item.SubItems.Add("Alex Sample");
                        listView2.Items.Add(item);
                    }
                    catch (Exception exp)
                    { Console.WriteLine(exp.Message); }
                }
            }
            // Details view is applied after filling, and also when no rows were added.
            listView2.View = View.Details;
        }

        /// <summary>
        /// Keeps a reference to the search results in the travelItineraryRs field. btnModify_Click
        /// and listView2_SelectedIndexChanged both read that field, and it holds whatever the
        /// search returned, null included.
        /// </summary>
        void buildReservationModifyObject(List<clsPmsBooking> travelItineraryRs)
        {
            this.travelItineraryRs = travelItineraryRs;
        }


        private void btnCheckIn_Click(object sender, EventArgs e)
        {
            CMSInterface.clsAccessCMS accessCMS = new CMSInterface.clsAccessCMS();

            // Check-in sends only the provider settings read from the form.
            clsGeneralResponse thisResponse = accessCMS.CheckInReservation(GetPmsProviderSettingsFromUI());

            txtRequest.Text = thisResponse.thisError.RawRequest;
            txtResponse.Text = thisResponse.thisError.RawResponse;
        }

        /// <summary>
        /// Sends the bookings stored by the last search back as a modification, with no card, no
        /// payment details and no guarantee. Running a search first is required, because
        /// travelItineraryRs is otherwise unset.
        /// </summary>
        private void btnModify_Click(object sender, EventArgs e)
        {
            CMSInterface.clsAccessCMS accessCMS = new CMSInterface.clsAccessCMS();

            int ProviderId = 0;
            string hotelCode = "2040173";
            string htlChainCode = "10";

            clsPmsProfile traveller = buildProfileDataForRequest();
            List<clsPmsProfile> TravellerList = new List<clsPmsProfile>();
            TravellerList.Add(traveller);
            List<clsPmsProfile> providedProfiles = null;
            bool cardProvided = false;
            clsPmsGuarantee guarantee = null;

            bool applyPAA = false;
            clsPmsPaymentAccepted paymentDetails = null;
            bool guaranteeProvided = false;
            string strItemId = "2040173";
            string strPromo = "10";



            // Only the stored list and the three payment arguments reach the call. The hotel code,
            // chain code and traveller profile built above are not passed.
            clsGeneralResponse thisResponse = accessCMS.ModifyReservation(GetPmsProviderSettingsFromUI(), travelItineraryRs,cardProvided, paymentDetails, guaranteeProvided);

            txtRequest.Text = thisResponse.thisError.RawRequest;
            txtResponse.Text = thisResponse.thisError.RawResponse;

        }

        private void btnUploadImage_Click(object sender, EventArgs e)
        {
            // Uploads one travel document whose name is "LicensePhoto" and whose description field
            // carries a fixed embedded string, not a file chosen by the user.
            CMSInterface.clsAccessCMS accessCMS = new CMSInterface.clsAccessCMS();


            List<clsPmsDocumentType> mockArrayList = new List<clsPmsDocumentType>();
            clsPmsDocumentType mock = new clsPmsDocumentType();
            mock.DocumentTypeDescription = "R0lGODlhPQBEAPeoAJosM//AwO/AwHVYZ/z595kzAP/s7P+goOXMv8+fhw/v739/f+8PD98fH/8mJl+fn/9ZWb8/PzWlwv///6wWGbImAPgTEMImIN9gUFCEm/gDALULDN8PAD6atYdCTX9gUNKlj8wZAKUsAOzZz+UMAOsJAP/Z2ccMDA8PD/95eX5NWvsJCOVNQPtfX/8zM8+QePLl38MGBr8JCP+zs9myn/8GBqwpAP/GxgwJCPny78lzYLgjAJ8vAP9fX/+MjMUcAN8zM/9wcM8ZGcATEL+QePdZWf/29uc/P9cmJu9MTDImIN+/r7+/vz8/P8VNQGNugV8AAF9fX8swMNgTAFlDOICAgPNSUnNWSMQ5MBAQEJE3QPIGAM9AQMqGcG9vb6MhJsEdGM8vLx8fH98AANIWAMuQeL8fABkTEPPQ0OM5OSYdGFl5jo+Pj/+pqcsTE78wMFNGQLYmID4dGPvd3UBAQJmTkP+8vH9QUK+vr8ZWSHpzcJMmILdwcLOGcHRQUHxwcK9PT9DQ0O/v70w5MLypoG8wKOuwsP/g4P/Q0IcwKEswKMl8aJ9fX2xjdOtGRs/Pz+Dg4GImIP8gIH0sKEAwKKmTiKZ8aB/f39Wsl+LFt8dgUE9PT5x5aHBwcP+AgP+WltdgYMyZfyywz78AAAAAAAD///8AAP9mZv///wAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAACH5BAEAAKgALAAAAAA9AEQAAAj/AFEJHEiwoMGDCBMqXMiwocAbBww4nEhxoYkUpzJGrMixogkfGUNqlNixJEIDB0SqHGmyJSojM1bKZOmyop0gM3Oe2liTISKMOoPy7GnwY9CjIYcSRYm0aVKSLmE6nfq05QycVLPuhDrxBlCtYJUqNAq2bNWEBj6ZXRuyxZyDRtqwnXvkhACDV+euTeJm1Ki7A73qNWtFiF+/gA95Gly2CJLDhwEHMOUAAuOpLYDEgBxZ4GRTlC1fDnpkM+fOqD6DDj1aZpITp0dtGCDhr+fVuCu3zlg49ijaokTZTo27uG7Gjn2P+hI8+PDPERoUB318bWbfAJ5sUNFcuGRTYUqV/3ogfXp1rWlMc6awJjiAAd2fm4ogXjz56aypOoIde4OE5u/F9x199dlXnnGiHZWEYbGpsAEA3QXYnHwEFliKAgswgJ8LPeiUXGwedCAKABACCN+EA1pYIIYaFlcDhytd51sGAJbo3onOpajiihlO92KHGaUXGwWjUBChjSPiWJuOO/LYIm4v1tXfE6J4gCSJEZ7YgRYUNrkji9P55sF/ogxw5ZkSqIDaZBV6aSGYq/lGZplndkckZ98xoICbTcIJGQAZcNmdmUc210hs35nCyJ58fgmIKX5RQGOZowxaZwYA+JaoKQwswGijBV4C6SiTUmpphMspJx9unX4KaimjDv9aaXOEBteBqmuuxgEHoLX6Kqx+yXqqBANsgCtit4FWQAEkrNbpq7HSOmtwag5w57GrmlJBASEU18ADjUYb3ADTinIttsgSB1oJFfA63bduimuqKB1keqwUhoCSK374wbujvOSu4QG6UvxBRydcpKsav++Ca6G8A6Pr1x2kVMyHwsVxUALDq/krnrhPSOzXG1lUTIoffqGR7Goi2MAxbv6O2kEG56I7CSlRsEFKFVyovDJoIRTg7sugNRDGqCJzJgcKE0ywc0ELm6KBCCJo8DIPFeCWNGcyqNFE06ToAfV0HBRgxsvLThHn1oddQMrXj5DyAQgjEHSAJMWZwS3HPxT/QMbabI/iBCliMLEJKX2EEkomBAUCxRi42VDADxyTYDVogV+wSChqmKxEKCDAYFDFj4OmwbY7bDGdBhtrnTQYOigeChUmc1K3QTnAUfEgGFgAWt88hKA6aCRIXhxnQ1yg3BCayK44EWdkUQcBByEQChFXfCB776aQsG0BIlQgQgE8qO26X1h8cEUep8ngRBnOy74E9QgRgEAC8SvOfQkh7FDBDmS43PmGoIiKUUEGkMEC/PJHgxw0xH74yx/3XnaYRJgMB8obxQW6kL9QYEJ0FIFgByfIL7/IQAlvQwEpnAC7DtLNJCKUoO/w45c44GwCXiAFB/OXAATQryUxdN4LfFiwgjCNYg+kYMIEFkCKDs6PKAIJouyGWMS1FSKJOMRB/BoIxYJIUXFUxNwoIkEKPAgCBZSQHQ1A2EWDfDEUVLyADj5AChSIQW6gu10bE/JG2VnCZGfo4R4d0sdQoBAHhPjhIB94v/wRoRKQWGRHgrhGSQJxCS+0pCZbEhAAOw==";
            mock.DocumentTypeName = "LicensePhoto";
            mockArrayList.Add(mock);
            // The result is shown the same way as the other calls, through the raw request and
            // response in thisError.
            clsGeneralResponse res = accessCMS.UploadTravelDocument(GetPmsProviderSettingsFromUI(), mockArrayList);

            txtRequest.Text = res.thisError.RawRequest;
            txtResponse.Text = res.thisError.RawResponse;

        }

        private void txtRoomTypeCode_TextChanged(object sender, EventArgs e)
        {

        }

        private void txtProfileIdResv_TextChanged(object sender, EventArgs e)
        {

        }

        private void txtRatePlanCode_TextChanged(object sender, EventArgs e)
        {

        }

        private void comboBoxSearchType_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void listView1_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void label178_Click(object sender, EventArgs e)
        {

        }

        private void dateTimePicker2_ValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Switches tabs, finds the selected row, clears the selection, and shows the booking at
        /// that row's index through displayModifyReservationData.
        /// </summary>
        private void listView2_SelectedIndexChanged(object sender, EventArgs e)
        {
            Console.WriteLine("List item selected " + listView2.SelectedItems.Count);
            // The tab switch happens first, even when no row is selected.
            tabControlReservation.SelectedIndex = 4;
            tabControl1.SelectedIndex = 1;
            string itemText = string.Empty;
            // With no selected row, selIndex stays 0, so the first stored booking is chosen.
            int selIndex = 0;
            if (listView2.SelectedItems.Count > 0)
            {
                // When several rows are selected, the loop keeps the index of the last one.
                for (int i = 0; i < listView2.SelectedItems.Count; i++)
                {
                    if (this.listView2.SelectedItems[i].Selected)
                    {
                        selIndex = listView2.SelectedItems[i].Index;
                        itemText = listView2.Items[selIndex].Text;
                        Console.WriteLine(" index " + selIndex + "  Item name" + itemText);
                    }
                }
            }
            listView2.SelectedItems.Clear();
            // The row index is used directly as the booking index. This holds only because
            // publishFolioDetails adds one row per booking in list order.
            selectedPmsBooking =  this.travelItineraryRs[selIndex];
            this.displayModifyReservationData(selectedPmsBooking);
        }
    }
}
