/*
 * Turns short text codes from audit trail events into enum values for incidence type, opening
 * direction and card copy number, and exposes the numeric values of the incidence members. Each
 * method that takes a string starts from a default member and replaces it only on an exact,
 * case-sensitive match. Null, empty or unknown text therefore returns that default instead of
 * throwing. The class holds no state, so any instance gives the same results.
 */
using System;

namespace ProAccessSpaceInterface
{
    public class clsAuditTrailEnums
    {
        /// <summary>
        /// Values equal the text codes GetTypeOfIncidence accepts. No member has the value 1, so
        /// the text "1" ends up as TypeIncidenceOpening through the default.
        /// </summary>
        public enum TypeOfIncidence
        {
            TypeIncidenceOpening = 0,
            TypeIncidenceRejectionCauseInvalid = 2,
            TypeIncidenceRejectionCausePermissionNotGranted = 3,
            TypeIncidenceRejectionCauseOutOfTime = 4,
            TypeIncidenceRejectionCauseAntipassback = 5
        }

        public enum DirectionOfOpening
        {
            DirectionEntranceReader = 0,
            DirectionExitReader = 1
        }

        /// <summary>
        /// Members run from 0 to 7 in order, but the text codes that select them differ from those
        /// numbers: "D" gives IndefiniteCopy (3) and "S1" gives SpareCard (5).
        /// </summary>
        public enum CopyNumberOfCard
        {

            OriginalCard = 0,
            FirstCopy = 1,
            SecondCopy = 2,
            IndefiniteCopy = 3,
            SingleOpeningOnceShotKey = 4,
            SpareCard = 5,
            OpeningCausedBySwitchEtc = 6,
            OpeningCausedOnline = 7
        }

        /// <summary>
        /// Compares the whole string: "3" returns TypeIncidenceRejectionCausePermissionNotGranted,
        /// while " 3", "03" or null match no case and return TypeIncidenceOpening.
        /// </summary>
        public TypeOfIncidence GetTypeOfIncidence(string incidentType)
        {
            TypeOfIncidence eTypeIncidenceRet = TypeOfIncidence.TypeIncidenceOpening;

            switch (incidentType)
            {

                case "0":
                    eTypeIncidenceRet = TypeOfIncidence.TypeIncidenceOpening; break;
                case "2":
                    eTypeIncidenceRet = TypeOfIncidence.TypeIncidenceRejectionCauseInvalid; break;
                case "3":
                    eTypeIncidenceRet = TypeOfIncidence.TypeIncidenceRejectionCausePermissionNotGranted; break;
                case "4":
                    eTypeIncidenceRet = TypeOfIncidence.TypeIncidenceRejectionCauseOutOfTime; break;
                case "5":
                    eTypeIncidenceRet = TypeOfIncidence.TypeIncidenceRejectionCauseAntipassback; break;
            }

            return eTypeIncidenceRet;
        }

        /// <summary>
        /// Convert.ToInt32 reads the enum's underlying value, so this returns 0 and the four
        /// methods below return 2, 3, 4 and 5.
        /// </summary>
        public int GetTypeOfIncidenceOpeningToInt()
        {
            return Convert.ToInt32(TypeOfIncidence.TypeIncidenceOpening);
        }

        public int GetTypeIncidenceRejectionCauseInvalidToInt()
        {
            return Convert.ToInt32(TypeOfIncidence.TypeIncidenceRejectionCauseInvalid);
        }
        public int GetTypeIncidenceRejectionCausePermissionNotGrantedToInt()
        {
            return Convert.ToInt32(TypeOfIncidence.TypeIncidenceRejectionCausePermissionNotGranted);
        }
        public int GetTypeIncidenceRejectionCauseOutOfTimeToInt()
        {
            return Convert.ToInt32(TypeOfIncidence.TypeIncidenceRejectionCauseOutOfTime);
        }
        public int GetTypeIncidenceRejectionCauseAntipassbackToInt()
        {
            return Convert.ToInt32(TypeOfIncidence.TypeIncidenceRejectionCauseAntipassback);
        }

        /// <summary>
        /// Matching is case-sensitive: only "I", upper-case "O" and lower-case "o" are tested, so any
        /// other text yields DirectionEntranceReader.
        /// </summary>
        public DirectionOfOpening GetDirectionOfOpeningValue(string directionOfOpening)
        {
            DirectionOfOpening eDirectionOfOpeningRet = DirectionOfOpening.DirectionEntranceReader;

            switch (directionOfOpening)
            {
                case "I":
                    eDirectionOfOpeningRet = DirectionOfOpening.DirectionEntranceReader; break;
                case "O":
                case "o":
                    eDirectionOfOpeningRet = DirectionOfOpening.DirectionExitReader; break;

            }

            return eDirectionOfOpeningRet;
        }


        /// <summary>
        /// Example: "S2" returns OpeningCausedBySwitchEtc (6). "s2", "3" or null fall through to
        /// OriginalCard, the same value the text "0" gives.
        /// </summary>
        public CopyNumberOfCard GetCopyNumberOfCardValue(string copyNumberOfCard)
        {
            CopyNumberOfCard eCopyNumberOfCardRet = CopyNumberOfCard.OriginalCard;

            switch (copyNumberOfCard)
            {
                case "0":
                    eCopyNumberOfCardRet = CopyNumberOfCard.OriginalCard; break;
                case "1":
                    eCopyNumberOfCardRet = CopyNumberOfCard.FirstCopy; break;
                case "2":
                    eCopyNumberOfCardRet = CopyNumberOfCard.SecondCopy; break;
                case "D":
                    eCopyNumberOfCardRet = CopyNumberOfCard.IndefiniteCopy; break;
                case "@1":
                    eCopyNumberOfCardRet = CopyNumberOfCard.SingleOpeningOnceShotKey; break;
                case "S1":
                    eCopyNumberOfCardRet = CopyNumberOfCard.SpareCard; break;
                case "S2":
                    eCopyNumberOfCardRet = CopyNumberOfCard.OpeningCausedBySwitchEtc; break;
                case "S3":
                    eCopyNumberOfCardRet = CopyNumberOfCard.OpeningCausedOnline; break;

            }

            return eCopyNumberOfCardRet;
        }

    }
}
