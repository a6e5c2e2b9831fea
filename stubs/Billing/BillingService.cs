// Stand-in for the store's in-app billing service (Google Play billing): no store here, so nothing is ever bought.
using System;
using System.Collections.Generic;

namespace Billing
{
    public enum PurchaseResult
    {
        Purchased,
        BillingUnavailable
    }

    public static class BillingService
    {
        #region Private Data

        private static readonly HashSet<string> _ownedItems = new HashSet<string>();

        #endregion

        #region Public Methods

        /// <summary>
        /// Tells whether the item is owned. Items are owned only when a purchase has been paid.
        /// </summary>
        public static bool IsPurchased(string productId)
        {
            lock (_ownedItems)
            {
                return _ownedItems.Contains(productId);
            }
        }

        /// <summary>
        /// Starts the purchase flow of an item and reports its outcome. No store can be reached from
        /// this machine, so the flow ends unpaid and the item stays not owned.
        /// </summary>
        public static void Purchase(string productId, Action<string, PurchaseResult> onFinished)
        {
            if (string.IsNullOrEmpty(productId))
            {
                throw new ArgumentException("A product id is needed.", "productId");
            }
            var result = IsPurchased(productId) ? PurchaseResult.Purchased : PurchaseResult.BillingUnavailable;
            if (onFinished != null)
            {
                onFinished(productId, result);
            }
        }

        #endregion
    }
}
