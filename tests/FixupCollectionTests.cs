/*
 * Tests for two FixupCollection behaviors: an item already present is not added again by Add or
 * Insert and raises no Add event, and Clear removes items singly, raising one Remove event per
 * item in order and leaving the collection empty.
 */
using System.Collections.Generic;
using System.Collections.Specialized;
using Xunit;

namespace EntitiesModel
{
    public class FixupCollectionTests
    {
        [Fact]
        public void HoldsEachPartOnce()
        {
            var first = new Bom_tbPartMasterDetails { PRMD_ID = "P1" };
            var second = new Bom_tbPartMasterDetails { PRMD_ID = "P2" };
            var parts = new FixupCollection<Bom_tbPartMasterDetails>();
            var adds = 0;
            parts.CollectionChanged += (s, e) => adds += e.Action == NotifyCollectionChangedAction.Add ? 1 : 0;

            parts.Add(first);
            parts.Add(second);
            parts.Add(first);
            // A held item passed to Insert is expected to be ignored too, so second stays at index
            // 1 instead of moving to index 0.
            parts.Insert(0, second);

            Assert.Equal(new[] { first, second }, parts);
            Assert.Equal(2, adds);
        }

        [Fact]
        public void ClearRemovesAccountsOneByOne()
        {
            var first = new Acc_tbCustomerAccount { CUA_ID = "C1" };
            var second = new Acc_tbCustomerAccount { CUA_ID = "C2" };
            var accounts = new FixupCollection<Acc_tbCustomerAccount> { first, second };
            var changes = new List<NotifyCollectionChangedEventArgs>();
            accounts.CollectionChanged += (s, e) => changes.Add(e);

            accounts.Clear();

            // Separate Remove events, not one Reset, give each listener the removed item in
            // OldItems.
            Assert.Equal(new[] { NotifyCollectionChangedAction.Remove, NotifyCollectionChangedAction.Remove }, changes.ConvertAll(e => e.Action));
            Assert.Equal(new object[] { first, second }, changes.ConvertAll(e => e.OldItems[0]));
            Assert.Empty(accounts);
        }
    }
}
