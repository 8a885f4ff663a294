/*
 * Carries one alert: an identifier split into type, source and value, plus an area, code and
 * description, a display order, and three yes/unknown/no flags for printing, on-screen display and
 * global scope. The parameterless constructor leaves every property at its default, and the other
 * copies each argument unchanged.
 */
namespace PmsAbstract
{
    public class clsPmsAlert:clsPmsBase
    {
        public clsPmsAlert()
        {}

        /// <summary>
        /// The @ escapes the identifier global, which C# treats as a keyword in global::
        /// qualifiers; its value is stored in Global.
        /// </summary>
        public clsPmsAlert(pmsUniqueIDType alertIdType, string alertIdSource, string alertIdValue, string area, string code, string description
            , int displaySequence, yesUnknownNoType printNotification, yesUnknownNoType screenNotification, yesUnknownNoType @global)
        {
            this.AlertIdType = alertIdType;
            this.AlertIdSource = alertIdSource;
            this.AlertIdValue = alertIdValue;
            this.Area = area;
            this.Code = code;
            this.Description = description;
            this.DisplaySequence = displaySequence;
            this.PrintNotification = printNotification;
            this.ScreenNotification = screenNotification;
            this.Global = @global;
        }
        /// <summary>
        /// Together with AlertIdSource and AlertIdValue, this forms the alert's identifier; none of
        /// the three is validated.
        /// </summary>
        public pmsUniqueIDType AlertIdType { get; set; }

        public string AlertIdSource { get; set; }

        public string AlertIdValue { get; set; }

        public string Area { get; set; }

        public string Code { get; set; }

        public string Description { get; set; }

        public int DisplaySequence { get; set; }

        public yesUnknownNoType PrintNotification { get; set; }

        public yesUnknownNoType ScreenNotification { get; set; }

        public yesUnknownNoType Global { get; set; }

    }
}
