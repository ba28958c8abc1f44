namespace ValsaLia.Presentation.Entities
{
    /// <summary>
    /// Represents user-acceptance status of a legal agreement
    /// </summary>
    public class LegalAgreementApproval
    {
        /// <summary>
        /// Constant return-value representing approval
        /// </summary>
        public static readonly LegalAgreementApproval Approved = new LegalAgreementApproval(isApproved: true);

        /// <summary>
        /// Constant return-value representing disapproval
        /// </summary>
        public static readonly LegalAgreementApproval NotApproved = new LegalAgreementApproval(isApproved: false);

        /// <summary>
        /// The constructor is private, so the only instances are Approved and NotApproved, and
        /// callers can compare against those two.
        /// </summary>
        private LegalAgreementApproval(bool isApproved)
            => IsApproved = isApproved;

        /// <summary>
        /// Indicates that the player has approved our legal terms and contest-rules
        /// </summary>
        public bool IsApproved { get; }
    }
}
