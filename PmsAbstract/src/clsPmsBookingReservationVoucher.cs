/*
 * Holds one voucher or certificate applied to a reservation, as plain auto-properties. The
 * parameterless constructor sets only StayDate, so every other member starts at its default. The
 * ten-argument constructor copies each argument into the property of the same name without checks.
 * The certificate ID type and voucher type use pmsUniqueIDType and pmsVoucherType; the rest are
 * strings apart from StayDate.
 */
using System;

namespace PmsAbstract
{
	public class clsPmsBookingReservationVoucher: clsPmsBase
	{

        public clsPmsBookingReservationVoucher()
        {
            // Gives StayDate a fixed date so a default-built voucher does not carry
            // DateTime.MinValue; no other member is set here.
            this.StayDate = new System.DateTime(2000, 12, 31);
        }

        public clsPmsBookingReservationVoucher(
            string certificateCode,
            string certificateIDSource,
            pmsUniqueIDType certificateIDType,
            string certificateIDValue,
            string certificateNumber,
            string rateCode,
            System.DateTime stayDate,
            string voucherDescription,
            string voucherNumber,
            pmsVoucherType voucherType)
        {
            this.CertificateCode = certificateCode;
            this.CertificateIDSource = certificateIDSource;
            this.CertificateIDType = certificateIDType;
            this.CertificateIDValue = certificateIDValue;
            this.CertificateNumber = certificateNumber;
            this.RateCode = rateCode;
            this.StayDate = stayDate;
            this.VoucherDescription = voucherDescription;
            this.VoucherNumber = voucherNumber;
            this.VoucherType = voucherType;
        }

        public string CertificateCode
        { get; set; }
        public string CertificateIDSource
        { get; set; }
        public pmsUniqueIDType CertificateIDType
        { get; set; }
        public string CertificateIDValue
        { get; set; }
        public string CertificateNumber
        { get; set; }
        public string RateCode
        { get; set; }
        public System.DateTime StayDate
        { get; set; }
        public string VoucherDescription
        { get; set; }
        public string VoucherNumber
        { get; set; }
        public pmsVoucherType VoucherType
        { get; set; }
			
	}
}
