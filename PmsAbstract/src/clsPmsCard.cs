/*
 * Represents a payment card record with its audit fields, card details and token data, as
 * auto-properties with no logic. Three constructors fill different subsets. The 18-argument one
 * covers audit and card identity data. The 14-argument one adds Track2, CardType, OtherCardType
 * and ChipAndPin but takes no audit users, and the 21-argument one adds Mask, Token and
 * TokenProviderID. Members a constructor does not take keep their defaults, so which fields are
 * populated depends on the overload used.
 */
using System;
using System.Runtime.InteropServices;

namespace PmsAbstract
{
    /// <summary>
    /// Fixed COM GUID for the card class; keep it stable so COM consumers continue to resolve the
    /// type.
    /// </summary>
    [Guid("D424AECD-BC96-4F4F-84B7-AA7E270EEEB5")]
	public class clsPmsCard: clsPmsBase
	{
        /// <summary>
        /// All five dates share one fixed value, so a default card's effective and expiration dates
        /// are equal until assigned.
        /// </summary>
        public clsPmsCard()
        {
            System.DateTime dt = new System.DateTime(2000, 12, 31);

            this.EffectiveDate = dt;
            this.ExpirationDate = dt;
            this.InsertDate = dt;
            this.InactiveDate = dt;
            this.UpdateDate = dt;
        }

        /// <summary>
        /// Leaves Track2, CardType, OtherCardType, ChipAndPin, Mask, Token and TokenProviderID at
        /// their defaults.
        /// </summary>
        public clsPmsCard(
            long operaId,
            string externalId,
            yesUnknownNoType primary,
            int displaySequence,
            System.DateTime insertDate,
            System.DateTime updateDate,
            System.DateTime inactiveDate,
            string insertUser,
            string updateUser,
            string creditCardCode,
            string cardHolderName,
            long cardId,
            System.DateTime effectiveDate,
            System.DateTime expirationDate,
            string seriesCode,
            string vaultedCardID,
            string lastFourDigits,
            string cardNumber)
        {
            this.OperaId = operaId;
            this.ExternalId = externalId;
            this.DisplaySequence = displaySequence;
            this.Primary = primary;
            this.InsertDate = insertDate;
            this.InactiveDate = inactiveDate;
            this.UpdateDate = updateDate;
            this.InsertUser = insertUser;
            this.UpdateUser = updateUser;
            this.CreditCardCode = creditCardCode;
            this.CardHolderName = cardHolderName;
            this.CardId = cardId;
            this.EffectiveDate = effectiveDate;
            this.ExpirationDate = expirationDate;
            this.SeriesCode = seriesCode;
            this.ExternalId = externalId;
            this.VaultedCardID = vaultedCardID;
            this.LastFourDigits = lastFourDigits;
            this.CardNumber = cardNumber;
        }

        /// <summary>
        /// Takes no external ID, primary flag, display sequence or audit users. EffectiveDate and
        /// ExpirationDate come from the arguments, and after the card fields are copied, the three
        /// audit dates get a fixed date so they avoid DateTime.MinValue.
        /// </summary>
        public clsPmsCard(
            long operaId,
            string creditCardCode,
            string cardHolderName,
            long cardId,
            System.DateTime effectiveDate,
            System.DateTime expirationDate,
            string seriesCode,
            string track2,
            string cardType,
            string otherCardType,
            yesUnknownNoType chipAndPin,
            string vaultedCardID,
            string lastFourDigits,
            string cardNumber)
        {
            this.OperaId = operaId;
            this.CreditCardCode = creditCardCode;
            this.CardHolderName = cardHolderName;
            this.CardId = cardId;
            this.EffectiveDate = effectiveDate;
            this.ExpirationDate = expirationDate;
            this.SeriesCode = seriesCode;
            this.Track2 = track2;
            this.CardType = cardType;
            this.OtherCardType = otherCardType;
            this.ChipAndPin = chipAndPin;
            this.VaultedCardID = vaultedCardID;
            this.LastFourDigits = lastFourDigits;
            this.CardNumber = cardNumber;

            System.DateTime dt = new System.DateTime(2000, 12, 31);

            this.InsertDate = dt;
            this.InactiveDate = dt;
            this.UpdateDate = dt;
        }


        /// <summary>
        /// Takes the same leading arguments in the same order as the 18-argument overload, plus
        /// Mask, Token and TokenProviderID; Track2, CardType, OtherCardType and ChipAndPin still
        /// stay at their defaults.
        /// </summary>
        public clsPmsCard(
            long operaId,
            string externalId,
            yesUnknownNoType primary,
            int displaySequence,
            System.DateTime insertDate,
            System.DateTime updateDate,
            System.DateTime inactiveDate,
            string insertUser,
            string updateUser,
            string creditCardCode,
            string cardHolderName,
            long cardId,
            System.DateTime effectiveDate,
            System.DateTime expirationDate,
            string seriesCode,
            string vaultedCardID,
            string lastFourDigits,
            string cardNumber,
            string mask,
            string token,
            string tokenProviderID)
        {
            this.OperaId = operaId;
            this.ExternalId = externalId;
            this.Primary = primary;
            this.DisplaySequence = displaySequence;
            this.InsertDate = insertDate;
            this.UpdateDate = updateDate;
            this.InactiveDate = inactiveDate;
            this.InsertUser = insertUser;
            this.UpdateUser = updateUser;
            this.CreditCardCode = creditCardCode;
            this.CardHolderName = cardHolderName;
            this.CardId = cardId;
            this.EffectiveDate = effectiveDate;
            this.ExpirationDate = expirationDate;
            this.SeriesCode = seriesCode;
            this.VaultedCardID = vaultedCardID;
            this.LastFourDigits = lastFourDigits;
            this.CardNumber = cardNumber;
            this.Mask = mask;
            this.Token = token;
            this.TokenProviderID = tokenProviderID;
        }

        public long OperaId
        { get; set; }
        public string ExternalId
        { get; set; }
        public yesUnknownNoType Primary
        { get; set; }
        public int DisplaySequence
        { get; set; }
        public System.DateTime InsertDate
        { get; set; }
        public System.DateTime UpdateDate
        { get; set; }
        public System.DateTime InactiveDate
        { get; set; }
        public string InsertUser
        { get; set; }
        public string UpdateUser
        { get; set; }
        public string CreditCardCode
        { get; set; }
        public string CardHolderName
        { get; set; }
        public long CardId
        { get; set; }
        public System.DateTime EffectiveDate
        { get; set; }
        public System.DateTime ExpirationDate
        { get; set; }
        public string SeriesCode
        { get; set; }
        /// <summary>
        /// Track2, CardNumber, Token and VaultedCardID are plain strings; the class stores whatever
        /// it is given and applies no masking or formatting.
        /// </summary>
        public string Track2
        { get; set; }
        public string CardType
        { get; set; }
        public string OtherCardType
        { get; set; }
        public yesUnknownNoType ChipAndPin
        { get; set; }
        public string VaultedCardID
        { get; set; }
        /// <summary>
        /// Stored independently of CardNumber and Mask; the class derives none of them from the
        /// others, so they can disagree.
        /// </summary>
        public string LastFourDigits
        { get; set; }
        public string CardNumber
        { get; set; }
        public string Mask
        { get; set; }
        public string Token
        { get; set; }
        public string TokenProviderID
        { get; set; }


			
	}
}
