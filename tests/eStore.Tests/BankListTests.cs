/*
 * Exercises the bank-list methods of eStoreDB: two accounts are inserted, one is changed by its ID
 * and the other deleted, and fresh eStoreDB instances then confirm that one changed row remains.
 */
using System.Linq;
using eStore.Business;
using Xunit;

namespace eStore.Tests
{
    public class BankListTests : TestDatabase
    {
        [Fact]
        public void BankAccountsAreAddedChangedRemovedAndListed()
        {
            eStoreDB store = new eStoreDB();
            store.InsertBankList("0011001234567", "Vietcombank");
            store.InsertBankList("102010000123", "VietinBank");

            ud_BankList first = store.GetAllBankList().Single(b => b.Bank == "Vietcombank");
            store.UpdateBankList("0011009999999", "Ngân hàng Ngoại thương", first.ID);
            int second = store.GetAllBankList().Single(b => b.Bank == "VietinBank").ID;
            store.DeleteBankList(second);

            // Single() fails unless the delete left exactly one row in the table.
            ud_BankList remaining = new eStoreDB().GetAllBankList().Single();
            Assert.Equal("0011009999999", remaining.AccountNumber);
            Assert.Equal("Ngân hàng Ngoại thương", remaining.Bank);
            Assert.Equal(remaining.ID, new eStoreDB().GetAllBankList(first.ID).ID);
            // Looking up the deleted ID gives null instead of throwing.
            Assert.Null(new eStoreDB().GetAllBankList(second));
        }
    }
}
