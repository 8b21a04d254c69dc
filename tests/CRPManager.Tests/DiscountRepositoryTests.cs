/*
 * Runs DiscountRepository against the database through three cases: a full add, read, change, list
 * and delete cycle; a rejected duplicate code; and a conflicting update. Each test makes its own
 * codes with NewCode and deletes the rows it added. Each step uses a new repository instance.
 */
using System;
using System.Data.Linq;
using System.Data.SqlClient;
using System.Linq;
using CRPManager.Models.Database;
using CRPManager.Models.DataAccess;
using Xunit;

// The tests share the Test and CRPManager databases: one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CRPManager.Tests
{
    public class DiscountRepositoryTests
    {
        /// <summary>
        /// The code is T followed by the first 12 hex digits of a new Guid, 13 characters in all,
        /// so tests and runs do not collide on a code.
        /// </summary>
        static string NewCode() { return "T" + Guid.NewGuid().ToString("N").Substring(0, 12); }

        [Fact]
        public void AddsGetsChangesListsAndDeletesADiscountType()
        {
            var code = NewCode();
            var repository = new DiscountRepository();
            repository.Add(new DiscountType { DiscountType_code = code, DiscountType_desc = "Volume" });
            repository.Save();

            var changing = new DiscountRepository();
            var discountType = changing.GetDiscountType(code);
            Assert.Equal("Volume", discountType.DiscountType_desc);
            discountType.DiscountType_desc = "Seasonal";
            changing.Save();
            Assert.Equal("Seasonal", new DiscountRepository().ListAllDiscountTypes().Single(d => d.DiscountType_code == code).DiscountType_desc);

            var deleting = new DiscountRepository();
            deleting.Delete(deleting.GetDiscountType(code));
            deleting.Save();
            Assert.Null(new DiscountRepository().GetDiscountType(code));
        }

        [Fact]
        public void AnExistingCodeIsRefusedWithTheDatabasesErrorAndNothingOfTheBatchIsKept()
        {
            var code = NewCode();
            var other = NewCode();
            var repository = new DiscountRepository();
            repository.Add(new DiscountType { DiscountType_code = code, DiscountType_desc = "First" });
            repository.Save();

            var again = new DiscountRepository();
            again.Add(new DiscountType { DiscountType_code = other, DiscountType_desc = "Other" });
            again.Add(new DiscountType { DiscountType_code = code, DiscountType_desc = "Second" });
            // The batch holds the new code first and the existing one second; the second insert
            // fails with the database's Duplicate entry message.
            var error = Assert.Throws<SqlException>(() => again.Save());
            Assert.Contains("Duplicate entry", error.Message);

            // The first insert of the batch is gone too, so the whole Save was undone, and the
            // existing row keeps its description.
            Assert.Null(new DiscountRepository().GetDiscountType(other));
            Assert.Equal("First", new DiscountRepository().GetDiscountType(code).DiscountType_desc);
            repository.Delete(repository.GetDiscountType(code));
            repository.Save();
        }

        [Fact]
        public void AChangeToARowThatChangedSinceItWasReadIsAConflict()
        {
            var code = NewCode();
            var repository = new DiscountRepository();
            repository.Add(new DiscountType { DiscountType_code = code, DiscountType_desc = "Read" });
            repository.Save();

            var first = new DiscountRepository();
            var second = new DiscountRepository();
            // second reads the row before first changes it, so its copy still holds the old
            // description when it saves.
            var stale = second.GetDiscountType(code);
            first.GetDiscountType(code).DiscountType_desc = "First";
            first.Save();
            stale.DiscountType_desc = "Second";
            // second's update no longer matches the stored row, so Save throws and first's value
            // stays.
            Assert.Throws<ChangeConflictException>(() => second.Save());
            Assert.Equal("First", new DiscountRepository().GetDiscountType(code).DiscountType_desc);

            first.Delete(first.GetDiscountType(code));
            first.Save();
        }
    }
}
