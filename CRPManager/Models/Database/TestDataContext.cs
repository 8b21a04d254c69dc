/*
 * Maps the DiscountType table of the Test database to an entity class through LINQ to SQL
 * attributes. The context hands out the table, and each entity raises change events from its
 * property setters so the context can track edits before SubmitChanges.
 */
#pragma warning disable 1591

namespace CRPManager.Models.Database
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="Test")]
	public class TestDataContext : System.Data.Linq.DataContext
	{
		
		/// <summary>
		/// One mapping source is shared by every instance built through a constructor that does not
		/// take its own.
		/// </summary>
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
		/// <summary>
		/// Reads the connection string named TestConnectionString from configuration; if that entry
		/// is absent the indexer returns null and reading ConnectionString throws.
		/// </summary>
		public TestDataContext() : 
				base(global::System.Configuration.ConfigurationManager.ConnectionStrings["TestConnectionString"].ConnectionString, mappingSource)
		{
		}
		
		public TestDataContext(string connection) : 
				base(connection, mappingSource)
		{
		}
		
		public TestDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
		}
		
		public TestDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}
		
		public TestDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}

		public System.Data.Linq.Table<DiscountType> DiscountTypes
		{
			get
			{
				return this.GetTable<DiscountType>();
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.DiscountType")]
	public class DiscountType : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _DiscountType_code;
		
		private string _DiscountType_desc;
		
		public DiscountType()
		{
		}
		
		/// <summary>
		/// Primary key: the context tracks rows by this code, and the repository looks them up by
		/// it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DiscountType_code", DbType="VarChar(50) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string DiscountType_code
		{
			get
			{
				return this._DiscountType_code;
			}
			set
			{
				// Assigning an equal value raises no events, so the entity is not marked as
				// modified.
				if ((this._DiscountType_code != value))
				{
					// Changing is raised before the field is written so the context can keep the
					// original value.
					this.SendPropertyChanging();
					this._DiscountType_code = value;
					this.SendPropertyChanged("DiscountType_code");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DiscountType_desc", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string DiscountType_desc
		{
			get
			{
				return this._DiscountType_desc;
			}
			set
			{
				if ((this._DiscountType_desc != value))
				{
					this.SendPropertyChanging();
					this._DiscountType_desc = value;
					this.SendPropertyChanged("DiscountType_desc");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				// One shared empty-name args object serves every changing event, since no property
				// name is passed here.
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
#pragma warning restore 1591
