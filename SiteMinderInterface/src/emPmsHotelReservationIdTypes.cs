namespace SiteMinderInterface
{
    /// <summary>
    /// Reservation id types that the PMS side gives to ids it takes from a notification itself
    /// rather than from its HotelReservationID elements. The echo token sits outside the OTA
    /// ResID_Type code list, so it cannot be mistaken for a type the message sends.
    /// </summary>
    public enum emPmsHotelReservationIdTypes
    {
        emHotelReservationIdTypeEchoToken = -1
    }
}
