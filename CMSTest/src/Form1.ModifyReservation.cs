/*
 * Moves reservation data between the booking objects and the form's edit controls, and sends edits
 * through clsAccessCMS. displayModifyReservationData copies a booking into the controls.
 * button3_Click_1 reads them back through the modify helpers, which overwrite fields on the
 * objects passed in or create new ones when given null, then sends the booking's guest list with
 * ModifyReservationJustInTime. The helpers share no fields; they all read the same controls, so a
 * save sends whatever the controls hold when clicked. The three handlers that call the service
 * each show the raw request and response in txtRequest and txtResponse.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CMSInterface;
using PmsAbstract;

namespace CMSTest
{
public partial class Form1 : Form
{

    /// <summary>
    /// Copies a booking into the edit controls. Every guest and every profile is visited in order,
    /// and each one overwrites the same controls, so with several guests or profiles the last one's
    /// values stay on screen. A null booking or an empty guest list changes nothing. A guest with
    /// no profiles sets only the arrival and departure pickers. Fields not reached keep the values
    /// of whatever was shown before.
    /// </summary>
    private void displayModifyReservationData(clsPmsBooking pmsBooking)
    {




        if (pmsBooking != null)
        {
            List<clsPmsBookingGuest> resGuests = pmsBooking.ResGuests;

            if (resGuests != null && resGuests.Count > 0)
            {
                foreach (clsPmsBookingGuest resGuest in resGuests)
                {

                    //to set the checkin  and checkout time 

                    DateTime displayArrivalTime = resGuest.ArrivalTime;
                    // Assigning a DateTimePicker a value outside its MinDate and MaxDate throws,
                    // and the default MinDate is 1753-01-01. Arrival and departure are assigned as
                    // they are, with no shift for an unset value.
                    mDateTimeArrival.Value = resGuest.ArrivalTime;

                    DateTime displayDepartureTime = resGuest.DepartureTime;
                    mDateTimeDaprture.Value = resGuest.DepartureTime;


                    //code for primary profile details to display
                    List<clsPmsProfile> pmsProfiles = resGuest.PmsProfiles;

                    if (pmsProfiles != null && pmsProfiles.Count > 0)
                    {
                        foreach (clsPmsProfile profile in pmsProfiles)
                        {
                            // A null first name clears the box, so a name left over from an
                            // earlier booking is not shown.
                            if (profile.PersonFirstName == null)
                            {
                                mTxtFirstName.Text = "";
                            }
                            else
                            {

                                //set the firstname
                                mTxtFirstName.Text = profile.PersonFirstName;
                            }

                            //set the middle name
                            if (profile.PersonMiddleName != null && profile.PersonMiddleName.Length > 0)
                            {
                                // Each middle-name element is followed by one space, e.g.
                                // {"Ann","Lee"} becomes "Ann Lee ". The trailing space is sent
                                // back when the booking is saved. If there are no middle names,
                                // the box is cleared.
                                string middleName = "";
                                // Walks the array by index and appends each element with its
                                // space, so one element gives one trailing space.
                                for (int i = 0; i < profile.PersonMiddleName.Length; i++)
                                {
                                    middleName += profile.PersonMiddleName[i] + " ";
                                }
                                mTxtMiddleName.Text = middleName;
                            }
                            else
                            {
                                mTxtMiddleName.Text = "";
                            }
                            //set the lastname
                            mTxtLastName.Text = profile.PersonLastName;
                            //set the phone number

                            if (profile.PmsPhones != null && profile.PmsPhones.Count > 0)
                            {
                                // Each phone overwrites both boxes, so only the last phone in the
                                // list stays shown. The home box gets the PhoneType value and the
                                // mobile box gets the number.
                                foreach (clsPmsPhone phone in profile.PmsPhones)
                                {

                                    mTxtHomePhone.Text = phone.PhoneType;
                                    mTxtMobilePhone.Text = phone.PhoneNumber;
                                }
                            }

                            if (profile.PmsAddresses != null && profile.PmsAddresses.Count > 0)
                            {

                                // As with phones, each address overwrites the address boxes, so
                                // the last address in the list is the one shown.
                                foreach (clsPmsAddress address in profile.PmsAddresses)
                                {
                                    string lines = address.AddressLines ?? "";
                                    // IndexOf returns -1 when there is no comma, which selects the
                                    // whole string for the first line and an empty second line.
                                    int comma = lines.IndexOf(',');
                                    // Splits at the first comma only, e.g. "12 High St,Flat
                                    // 3,North" gives "12 High St" and "Flat 3,North". A saved form
                                    // joins the two boxes with one comma again.
                                    mTxtAddressLine.Text = comma < 0 ? lines : lines.Substring(0, comma);
                                    // A comma at the very end gives Substring of the length, which
                                    // is an empty string rather than an error.
                                    mTxtAddressLine2.Text = comma < 0 ? "" : lines.Substring(comma + 1);
                                    if (address.CityName == null)
                                    {
                                        mTxtCity.Text = "";
                                    }
                                    else
                                    {
                                        mTxtCity.Text = address.CityName;
                                    }
                                    if (address.StateProv == null)
                                    {
                                        mTxtState.Text = "";
                                    }
                                    else
                                    {
                                        //set the state
                                        mTxtState.Text = address.StateProv;
                                    }

                                    if (address.PostalCode == null)
                                    {

                                        mTxtPostCode.Text = "";
                                    }
                                    else
                                    {
                                        //set the postal code
                                        mTxtPostCode.Text = address.PostalCode;
                                    }

                                    if (address.CountryCode == null)
                                    {
                                        mTxtCountry.Text = "";
                                    }
                                    else
                                    {
                                        //set the country code
                                        mTxtCountry.Text = address.CountryCode;
                                    }
                                }
                            }

                            if (profile.PmsEmails != null && profile.PmsEmails.Count > 0)
                            {
                                //set email
                                foreach (clsPmsEmail email in profile.PmsEmails)
                                {
                                    // Each email overwrites the box, so the last email in the list
                                    // is the one shown.
                                    mTxtEmail.Text = email.Value;
                                }
                            }
                            if (profile != null && profile.BirthDate != null)
                            {   //set the birth date

                                // The year shift runs only for an unset date (DateTime.MinValue).
                                // Then 1800 years are added, e.g. 0001-01-01
                                // becomes 1801-01-01. Otherwise the picker shows the date as it
                                // is. The shifted date is also written back into the profile.
                                if (profile.BirthDate == DateTime.MinValue)
                                {
                                    profile.BirthDate = profile.BirthDate.AddYears(1800);
                                    mDateTimeBirthDate.Value = profile.BirthDate;
                                }
                                else
                                {
                                    mDateTimeBirthDate.Value = profile.BirthDate;
                                }
                            }
                            // Index 0, 1 and 2 match the order modifyReservationProfileData reads
                            // back. Any other gender value leaves the previous selection in the
                            // combo.
                            if (profile.Gender == clsPmsBase.pmsGenderType.female)
                            {
                                mComboGender.SelectedIndex = 0;
                            }
                            else if (profile.Gender == clsPmsBase.pmsGenderType.male)
                            {
                                mComboGender.SelectedIndex = 1;
                            }
                            else if (profile.Gender == clsPmsBase.pmsGenderType.unknown)
                            {
                                mComboGender.SelectedIndex = 2;
                            }



                            //set the government id such are passport no , effetive date , exipration date

                            if (profile.GovernmentId != null)
                            {
                                clsPmsGovernmentId governmentId = profile.GovernmentId;
                                mTxtPassportNo.Text = governmentId.DocumentNumber;
                                if (governmentId != null)
                                {
                                    // Same check as the birth date. An unset issue date is
                                    // shown as 1801-01-01, and any other issue date is shown
                                    // as it is.
                                    if (governmentId.EffectiveDate == DateTime.MinValue)
                                    {
                                        // Shifting 0001-01-01 by 1800 years gives 1801-01-01,
                                        // which lies inside a default picker's range. Assigning
                                        // MinValue to the picker directly would throw.
                                        mDateTimePassportIssue.Value = governmentId.EffectiveDate.AddYears(1800);
                                    }
                                    else
                                    {
                                        mDateTimePassportIssue.Value = governmentId.EffectiveDate;
                                    }

                                }

                                if (profile != null)
                                {
                                    // Same check for the expiry date. An unset date is
                                    // shown 1800 years later, any other as it is.
                                    if (governmentId.ExpirationDate == DateTime.MinValue)
                                    {
                                        mdateTimePassportExpiry.Value = governmentId.ExpirationDate.AddYears(1800);
                                    }
                                    else
                                    {
                                        mdateTimePassportExpiry.Value = governmentId.ExpirationDate;
                                    }

                                }

                            }

                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// Writes the edit controls into a profile, creating one when given null, and returns the same
    /// instance. Names go to the Native name fields, while the display method reads the Person name
    /// fields. Phones, addresses and emails are replaced by new one-item lists. Gender is left as
    /// it was when no combo item or an index above 2 is selected. The government id list is built
    /// from profile.GovernmentId, which is updated in place when set. The GovernmentId property
    /// itself is not reassigned.
    /// </summary>
    private clsPmsProfile modifyReservationProfileData(clsPmsProfile profile)
    {
        if (profile == null)
        {
            profile = new clsPmsProfile();
        }

        //modify the first name;
        profile.NativeFirstName = mTxtFirstName.Text;

        //modify the middle name;
        profile.NativeMiddleName = new string[] { mTxtMiddleName.Text };

        //modify the last name;
        profile.NativeLastName = mTxtLastName.Text;

        //modify the phone numbers
        List<clsPmsPhone> pmsPhones = new List<clsPmsPhone>();
        // Only the mobile box is read, stored with type "1". The home phone box is not saved.
        clsPmsPhone pmsPhone = new clsPmsPhone();
        pmsPhone.PhoneType = "1";
        pmsPhone.PhoneNumber = mTxtMobilePhone.Text;
        pmsPhones.Add(pmsPhone);
        profile.PmsPhones = pmsPhones;

        //set the gender
        if (mComboGender.SelectedIndex == 0)
            profile.Gender = clsPmsBase.pmsGenderType.female;
        else if (mComboGender.SelectedIndex == 1)
            profile.Gender = clsPmsBase.pmsGenderType.male;
        else if (mComboGender.SelectedIndex == 2)
            profile.Gender = clsPmsBase.pmsGenderType.unknown;


        //modify the address
        clsPmsAddress pmsAddress = new clsPmsAddress();
        // Empty boxes save empty strings, not null, unlike the nulls the display method turns into
        // empty boxes.
        pmsAddress.CityName = mTxtCity.Text;
        pmsAddress.StateProv = mTxtState.Text;
        pmsAddress.PostalCode = mTxtPostCode.Text;
        pmsAddress.CountryCode = mTxtCountry.Text;

        // Always adds one comma, e.g. "12 High St" and "" give "12 High St,". Read back, this
        // splits into the same two boxes.
        string addressLines = mTxtAddressLine.Text + "," + mTxtAddressLine2.Text;
        pmsAddress.AddressLines = addressLines;

        // A new list is assigned, so any addresses the profile had before are dropped, not merged.
        profile.PmsAddresses = new List<clsPmsAddress>();
        profile.PmsAddresses.Add(pmsAddress);

        //modify the email
        profile.PmsEmails = new List<clsPmsEmail>();
        clsPmsEmail email = new clsPmsEmail();
        email.Value = mTxtEmail.Text;
        profile.PmsEmails.Add(email);

        //modify the birthdate
        profile.BirthDate = mDateTimeBirthDate.Value;

        //modify the verfication details
        profile.PersonGovernmentIDList = modifyReservationVerificationDetails(profile.GovernmentId);
        return profile;
    }
    /// <summary>
    /// Copies the arrival and departure pickers into a guest, creating one when given null. It
    /// changes and returns the same guest, so the caller's object already holds the new times.
    /// </summary>
    private clsPmsBookingGuest modifyReservationCheckInTime(clsPmsBookingGuest resGuest)
    {
        if (resGuest == null)
        {
            resGuest = new clsPmsBookingGuest();
        }
        //modify the checkin date
        resGuest.ArrivalTime = mDateTimeArrival.Value;
        //modify the checkout date
        resGuest.DepartureTime = mDateTimeDaprture.Value;
        return resGuest;

    }

    /// <summary>
    /// Always returns a list with exactly one government id. That id is the one passed in, updated
    /// in place, or a new one when null. It holds the passport number and the expiry and issue
    /// pickers. Unlike the display method, no 1800-year shift is undone, so a shifted date is saved
    /// as shown.
    /// </summary>
    private List<clsPmsGovernmentId> modifyReservationVerificationDetails(clsPmsGovernmentId governmentId)
    {
        List<clsPmsGovernmentId> verificationDetails = new List<clsPmsGovernmentId>();

        if (governmentId == null)
        {
            governmentId = new clsPmsGovernmentId();
        }

        //modify the passport no;
        string passportNo = mTxtPassportNo.Text;

        //modify the passport expiry date
        System.DateTime passportExpiry = mdateTimePassportExpiry.Value;

        //modify the passport issued date
        System.DateTime passportIssued = mDateTimePassportIssue.Value;

        governmentId.DocumentNumber = passportNo;
        governmentId.ExpirationDate = passportExpiry;
        governmentId.EffectiveDate = passportIssued;
        verificationDetails.Add(governmentId);

        return verificationDetails;
    }

    /// <summary>
    /// Writes the card controls into every guarantee payment of every deposit payment in the global
    /// info. It returns the same DepositPayments list it changed, or null when the info is null.
    /// Deposits with no guarantee payments are left alone, and no new deposit or guarantee payment
    /// is created.
    /// </summary>
    private List<clsPmsDepositPayment> modifyPaymentReservationDetailsWithResourceGlobalInfo(clsPmsResGlobalInfo pmsResGlobalInfo)
    {
        List<clsPmsDepositPayment> pmsDepositPayments = null;
        if (pmsResGlobalInfo != null)
        {
            pmsDepositPayments = pmsResGlobalInfo.DepositPayments;
            if (pmsDepositPayments != null && pmsDepositPayments.Count > 0)
            {
                foreach (clsPmsDepositPayment depositPayment in pmsDepositPayments)
                {
                    List<clsPmsGuaranteePayment> pmsGuaranteePayments = depositPayment.GuaranteePayments;
                    if (pmsGuaranteePayments != null && pmsGuaranteePayments.Count > 0)
                    {
                        foreach (clsPmsGuaranteePayment pmsGuaranteePayment in pmsGuaranteePayments)
                        {
                            clsPmsCard card = pmsGuaranteePayment.PaymentCard;
                            // A payment without a card gets a new one, so the form values are
                            // always stored.
                            if (card == null)
                                card = new clsPmsCard();

                            //modify the credit card number
                            card.CardNumber = mTxtCardNumber.Text;

                            //modify the credit card expire date
                            card.ExpirationDate = mDateTimeCardExpireDate.Value;

                            //modify the name on the card
                            card.CardHolderName = mTxtCardHolderName.Text;

                            // Reassigning is needed only for a newly made card. An existing card
                            // was already changed in place.
                            pmsGuaranteePayment.PaymentCard = card;
                        }

                    }

                }

            }
        }
        // Returns the same list reference the info already holds, possibly null or empty.
        return pmsDepositPayments;
    }

    /// <summary>
    /// To modify the payment details  without  the resource global info
    /// </summary>
    /// <param name="pmsBookingReservationPayments"></param>
    /// <returns></returns>
    private List<clsPmsBookingReservationPayment> modifyReservationPaymentDetails(List<clsPmsBookingReservationPayment> pmsBookingReservationPayments)
    {
        // Only null gets a placeholder payment. An empty list is returned empty, with no card
        // written.
        if (pmsBookingReservationPayments == null)
        {
            pmsBookingReservationPayments = new List<clsPmsBookingReservationPayment>();
            pmsBookingReservationPayments.Add(new clsPmsBookingReservationPayment());
        }

        // Every payment in the list gets the same number, expiry and holder from the form.
        foreach (clsPmsBookingReservationPayment pmsBookingReservationPayment in pmsBookingReservationPayments)
        {
            clsPmsCard card = pmsBookingReservationPayment.Card;
            if (card == null)
                card = new clsPmsCard();

            card.CardNumber = mTxtCardNumber.Text;
            card.ExpirationDate = mDateTimeCardExpireDate.Value;
            card.CardHolderName = mTxtCardHolderName.Text;

            pmsBookingReservationPayment.Card = card;

        }


        return pmsBookingReservationPayments;
    }

    private void mTxtCity_TextChanged(object sender, EventArgs e)
    {

    }

    /// <summary>
    /// Applies the edit controls to the selected booking and sends its guest list with the booking
    /// id. Only the first guest is changed because of the break. A guest with no profile list or an
    /// empty one gets a new profile.
    /// </summary>
    private void button3_Click_1(object sender, EventArgs e)
    {
        // A local copy of the field, so the rest of the handler works on one booking even if the
        // field changes.
        clsPmsBooking selectedPmsBooking = 
        this.selectedPmsBooking;
        List<clsPmsBookingGuest> resGuests = 
        selectedPmsBooking.ResGuests;

        // Convert.ToString gives an empty string for a null value and the invariant text
        // otherwise.
        string PmsBookingId = System.Convert.ToString(selectedPmsBooking.IdNoSource);


        if (resGuests != null && resGuests.Count > 0)
        {

            foreach (clsPmsBookingGuest resGuest in resGuests)
            {

                //modify the contact details
                List<clsPmsProfile> pmsProfiles = resGuest.PmsProfiles;
                if (pmsProfiles == null)
                    pmsProfiles = new List<clsPmsProfile>();
                // Adding null gives index 0 something to read. modifyReservationProfileData then
                // replaces the null with a new profile.
                if (pmsProfiles.Count == 0)
                    pmsProfiles.Add(null);
                clsPmsProfile profile = modifyReservationProfileData(pmsProfiles[0]);
                    
                //modify and display the check in time
                clsPmsBookingGuest pmsBookingGuest = modifyReservationCheckInTime(resGuest);



                // Puts the returned profile into slot 0. This matters when a new profile was made
                // for a null slot.
                pmsProfiles[0] = profile;

                resGuest.PmsProfiles = pmsProfiles;
                break;

            }

            //modify the payment details
            List<clsPmsDepositPayment> test = modifyPaymentReservationDetailsWithResourceGlobalInfo(selectedPmsBooking.ResGlobalInfo);


            // Writes back the list the helper returned. That is the same list, already changed, or
            // null when the info is missing.
            if (selectedPmsBooking.ResGlobalInfo != null)
                selectedPmsBooking.ResGlobalInfo.DepositPayments = test;

        }

        List<clsPmsBooking> selectedPmsBookings = new List<clsPmsBooking>();

        selectedPmsBookings.Add(selectedPmsBooking);

        CMSInterface.clsAccessCMS accessCMS = new CMSInterface.clsAccessCMS();
        List<clsPmsBooking> pmsBookings = new List<clsPmsBooking>();

        pmsBookings.Add(selectedPmsBooking);
        // Sends only the booking id and the guest list. Payment changes travel only as far as they
        // are held by objects reachable from the guests.
        PmsAbstract.clsGeneralResponse status = accessCMS.ModifyReservationJustInTime(this.GetPmsProviderSettingsFromUI(), PmsBookingId,resGuests);


        // The raw request and response are read from status.thisError, which is assumed non-null
        // here.
        txtRequest.Text = status.thisError.RawRequest;
        txtResponse.Text = status.thisError.RawResponse;


    }
    private void getPrimaryUserProfile() { }
    /// <summary>
    /// Forwards the click with its sender and event arguments to btnCreateReservation_Click.
    /// </summary>
    private void btnCreateReservation_Click_1(object sender, EventArgs e)
    {
        btnCreateReservation_Click(sender, e);
    }


    /// <summary>
    /// Sends a service-online check and shows the raw exchange. No booking data or provider
    /// settings from the form are passed.
    /// </summary>
    private void button4_Click_1(object sender, EventArgs e)
    {

        CMSInterface.clsAccessCMS accessCMS = new CMSInterface.clsAccessCMS();
        PmsAbstract.clsGetPmsRoomTypesResponse status = accessCMS.CheckServiceIsOnline();
        txtRequest.Text = status.thisError.RawRequest;
        txtResponse.Text = status.thisError.RawResponse;
    }

    /// <summary>
    /// Sends a modify request for the booking id typed into txtModifyBookingId. The id text is sent
    /// without any checks.
    /// </summary>
    private void testModifyBooking_Click(object sender, EventArgs e)
    {

        String bookingId = this.txtModifyBookingId.Text;

        CMSInterface.clsAccessCMS accessCMS = new CMSInterface.clsAccessCMS();

        System.Collections.Generic.List<global::PmsAbstract.clsPmsBookingGuest> mycol = null;


        // The guest list is null, so only the provider settings and the id go to the service.
        PmsAbstract.clsGeneralResponse status = accessCMS.ModifyReservationJustInTime(this.GetPmsProviderSettingsFromUI(), bookingId, mycol);

        txtRequest.Text = status.thisError.RawRequest;
        txtResponse.Text = status.thisError.RawResponse;
    }

    /// <summary>
    /// When disposing is true, the designer's components container is released first, then the base
    /// Form disposes its own resources. On the finalizer path (false) only the base call runs.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

}
}
