/*
 * Wraps one LINQ to SQL data context for reading and changing discount types. Add and Delete only
 * queue changes, which reach the database when Save submits them.
 */
using System.Collections.Generic;
using System.Linq;
using CRPManager.Models.Database;

namespace CRPManager.Models.DataAccess
{
	public interface IDiscountTypeRepository
	{
		IList<DiscountType> ListAllDiscountTypes();
	}

	public class DiscountRepository : IDiscountTypeRepository
	{
		private TestDataContext _db;

		public DiscountRepository()
		{
			_db = new TestDataContext();
		}

		public IList<DiscountType> ListAllDiscountTypes()
		{
			return _db.GetTable<DiscountType>().ToList();
		}

		public DiscountType GetDiscountType(string code)
		{
			// SingleOrDefault gives null when no row has this code and throws if more than one
			// does.
			return _db.DiscountTypes.SingleOrDefault(d => d.DiscountType_code == code);

		}

		public void Add(DiscountType discountType)
		{
			_db.DiscountTypes.InsertOnSubmit(discountType);
		}

		public void Delete(DiscountType discountType)
		{
			_db.DiscountTypes.DeleteOnSubmit(discountType);
		}

		public void Save()
		{
			_db.SubmitChanges();
		}

	}
}
