using System;
using Billing;

namespace Lordator.Games
{
    /// <summary>
    /// Keeps the ads shown until the remove-ads item is paid in the store.
    /// </summary>
    public static class StoreManager
    {
        #region Public Properties

        public const string RemoveAdProductId = "remove_ads";

        /// <summary>
        /// Raised when the store reports the remove-ads item as paid.
        /// </summary>
        public static event Action AdRemoved;

        #endregion

        #region Public Methods

        public static bool IsAdVisible()
        {
            return !BillingService.IsPurchased(RemoveAdProductId);
        }

        /// <summary>
        /// Asks the store to buy the remove-ads item; the ads go only when the store answers paid.
        /// </summary>
        public static void RemoveAd()
        {
            BillingService.Purchase(RemoveAdProductId, OnPurchaseFinished);
        }

        #endregion

        #region Private Methods

        private static void OnPurchaseFinished(string productId, PurchaseResult result)
        {
            if (result == PurchaseResult.Purchased && AdRemoved != null)
            {
                AdRemoved();
            }
        }

        #endregion
    }
}
