#pragma warning disable 1591

namespace CRPManager.Models.Database
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ApplicationStrategy")]
	public partial class ApplicationStrategy : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Application_id;
		
		private int _Strategy_no;
		
		private EntityRef<Strategy> _Strategy;
		
		private EntityRef<Proposal> _Proposal;

		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void OnApplication_idChanging(int value);
		partial void OnApplication_idChanged();
		partial void OnStrategy_noChanging(int value);
		partial void OnStrategy_noChanged();
		#endregion

		public ApplicationStrategy()
		{
			this._Strategy = default(EntityRef<Strategy>);
			this._Proposal = default(EntityRef<Proposal>);
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Application_id", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int Application_id
		{
			get
			{
				return this._Application_id;
			}
			set
			{
				if ((this._Application_id != value))
				{
					if (this._Proposal.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnApplication_idChanging(value);
					this.SendPropertyChanging();
					this._Application_id = value;
					this.SendPropertyChanged("Application_id");
					this.OnApplication_idChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Strategy_no", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int Strategy_no
		{
			get
			{
				return this._Strategy_no;
			}
			set
			{
				if ((this._Strategy_no != value))
				{
					if (this._Strategy.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnStrategy_noChanging(value);
					this.SendPropertyChanging();
					this._Strategy_no = value;
					this.SendPropertyChanged("Strategy_no");
					this.OnStrategy_noChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Strategy_ApplicationStrategy", Storage="_Strategy", ThisKey="Strategy_no", IsForeignKey=true)]
		public Strategy Strategy
		{
			get
			{
				return this._Strategy.Entity;
			}
			set
			{
				Strategy previousValue = this._Strategy.Entity;
				if (((previousValue != value) 
							|| (this._Strategy.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Strategy.Entity = null;
						previousValue.ApplicationStrategies.Remove(this);
					}
					this._Strategy.Entity = value;
					if ((value != null))
					{
						value.ApplicationStrategies.Add(this);
						this._Strategy_no = value.Strategy_no;
					}
					else
					{
						this._Strategy_no = default(int);
					}
					this.SendPropertyChanged("Strategy");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Proposal_ApplicationStrategy", Storage="_Proposal", ThisKey="Application_id", IsForeignKey=true)]
		public Proposal Proposal
		{
			get
			{
				return this._Proposal.Entity;
			}
			set
			{
				Proposal previousValue = this._Proposal.Entity;
				if (((previousValue != value) 
							|| (this._Proposal.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Proposal.Entity = null;
						previousValue.ApplicationStrategies.Remove(this);
					}
					this._Proposal.Entity = value;
					if ((value != null))
					{
						value.ApplicationStrategies.Add(this);
						this._Application_id = value.Proposal_id;
					}
					else
					{
						this._Application_id = default(int);
					}
					this.SendPropertyChanged("Proposal");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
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
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Strategy")]
	public partial class Strategy : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Strategy_no;
		
		private string _Strategy_desc;
		
		private EntitySet<ApplicationStrategy> _ApplicationStrategies;

		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void OnStrategy_noChanging(int value);
		partial void OnStrategy_noChanged();
		partial void OnStrategy_descChanging(string value);
		partial void OnStrategy_descChanged();
		#endregion

		public Strategy()
		{
			this._ApplicationStrategies = new EntitySet<ApplicationStrategy>(new Action<ApplicationStrategy>(this.attach_ApplicationStrategies), new Action<ApplicationStrategy>(this.detach_ApplicationStrategies));
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Strategy_no", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int Strategy_no
		{
			get
			{
				return this._Strategy_no;
			}
			set
			{
				if ((this._Strategy_no != value))
				{
					this.OnStrategy_noChanging(value);
					this.SendPropertyChanging();
					this._Strategy_no = value;
					this.SendPropertyChanged("Strategy_no");
					this.OnStrategy_noChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Strategy_desc", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string Strategy_desc
		{
			get
			{
				return this._Strategy_desc;
			}
			set
			{
				if ((this._Strategy_desc != value))
				{
					this.OnStrategy_descChanging(value);
					this.SendPropertyChanging();
					this._Strategy_desc = value;
					this.SendPropertyChanged("Strategy_desc");
					this.OnStrategy_descChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Strategy_ApplicationStrategy", Storage="_ApplicationStrategies", OtherKey="Strategy_no")]
		public EntitySet<ApplicationStrategy> ApplicationStrategies
		{
			get
			{
				return this._ApplicationStrategies;
			}
			set
			{
				this._ApplicationStrategies.Assign(value);
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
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
		
		private void attach_ApplicationStrategies(ApplicationStrategy entity)
		{
			this.SendPropertyChanging();
			entity.Strategy = this;
		}
		
		private void detach_ApplicationStrategies(ApplicationStrategy entity)
		{
			this.SendPropertyChanging();
			entity.Strategy = null;
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.DiscountType")]
	public partial class DiscountType : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _DiscountType_code;
		
		private string _DiscountType_desc;
		
		private EntitySet<ProposalDiscount> _ProposalDiscounts;
		
		private EntitySet<RoleCapability> _RoleCapabilities;

		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void OnDiscountType_codeChanging(string value);
		partial void OnDiscountType_codeChanged();
		partial void OnDiscountType_descChanging(string value);
		partial void OnDiscountType_descChanged();
		#endregion

		public DiscountType()
		{
			this._ProposalDiscounts = new EntitySet<ProposalDiscount>(new Action<ProposalDiscount>(this.attach_ProposalDiscounts), new Action<ProposalDiscount>(this.detach_ProposalDiscounts));
			this._RoleCapabilities = new EntitySet<RoleCapability>(new Action<RoleCapability>(this.attach_RoleCapabilities), new Action<RoleCapability>(this.detach_RoleCapabilities));
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DiscountType_code", DbType="VarChar(50) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string DiscountType_code
		{
			get
			{
				return this._DiscountType_code;
			}
			set
			{
				if ((this._DiscountType_code != value))
				{
					this.OnDiscountType_codeChanging(value);
					this.SendPropertyChanging();
					this._DiscountType_code = value;
					this.SendPropertyChanged("DiscountType_code");
					this.OnDiscountType_codeChanged();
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
					this.OnDiscountType_descChanging(value);
					this.SendPropertyChanging();
					this._DiscountType_desc = value;
					this.SendPropertyChanged("DiscountType_desc");
					this.OnDiscountType_descChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="DiscountType_ProposalDiscount", Storage="_ProposalDiscounts", OtherKey="DiscountType_code")]
		public EntitySet<ProposalDiscount> ProposalDiscounts
		{
			get
			{
				return this._ProposalDiscounts;
			}
			set
			{
				this._ProposalDiscounts.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="DiscountType_RoleCapability", Storage="_RoleCapabilities", OtherKey="DiscountType_code")]
		public EntitySet<RoleCapability> RoleCapabilities
		{
			get
			{
				return this._RoleCapabilities;
			}
			set
			{
				this._RoleCapabilities.Assign(value);
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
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
		
		private void attach_ProposalDiscounts(ProposalDiscount entity)
		{
			this.SendPropertyChanging();
			entity.DiscountType = this;
		}
		
		private void detach_ProposalDiscounts(ProposalDiscount entity)
		{
			this.SendPropertyChanging();
			entity.DiscountType = null;
		}
		
		private void attach_RoleCapabilities(RoleCapability entity)
		{
			this.SendPropertyChanging();
			entity.DiscountType = this;
		}
		
		private void detach_RoleCapabilities(RoleCapability entity)
		{
			this.SendPropertyChanging();
			entity.DiscountType = null;
		}
	}

	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="CRPManager")]
	public partial class CRPDataContext : System.Data.Linq.DataContext
	{
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();

		#region Extensibility Method Definitions
		partial void OnCreated();
		#endregion

    public CRPDataContext() : 
				base(global::System.Configuration.ConfigurationManager.ConnectionStrings["CRPTestConnectionString"].ConnectionString, mappingSource)
		{
			OnCreated();
		}

    public CRPDataContext(string connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}

    public CRPDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}

    public CRPDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}

    public CRPDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}

		public System.Data.Linq.Table<ApplicationStrategy> ApplicationStrategies
		{
			get
			{
				return this.GetTable<ApplicationStrategy>();
			}
		}

		public System.Data.Linq.Table<Strategy> Strategies
		{
			get
			{
				return this.GetTable<Strategy>();
			}
		}

		public System.Data.Linq.Table<DiscountType> DiscountTypes
		{
			get
			{
				return this.GetTable<DiscountType>();
			}
		}

		public System.Data.Linq.Table<Employee> Employees
		{
			get
			{
				return this.GetTable<Employee>();
			}
		}

		public System.Data.Linq.Table<EmployeeCapability> EmployeeCapabilities
		{
			get
			{
				return this.GetTable<EmployeeCapability>();
			}
		}

		public System.Data.Linq.Table<EmployeeHierarchyUnit> EmployeeHierarchyUnits
		{
			get
			{
				return this.GetTable<EmployeeHierarchyUnit>();
			}
		}

		public System.Data.Linq.Table<HieracrchyLevel> HieracrchyLevels
		{
			get
			{
				return this.GetTable<HieracrchyLevel>();
			}
		}

		public System.Data.Linq.Table<HierarchyUnit> HierarchyUnits
		{
			get
			{
				return this.GetTable<HierarchyUnit>();
			}
		}

		public System.Data.Linq.Table<CRPManager.Models.Database.Lock> Locks
		{
			get
			{
				return this.GetTable<CRPManager.Models.Database.Lock>();
			}
		}

		public System.Data.Linq.Table<Proposal> Proposals
		{
			get
			{
				return this.GetTable<Proposal>();
			}
		}

		public System.Data.Linq.Table<ProposalCompetitor> ProposalCompetitors
		{
			get
			{
				return this.GetTable<ProposalCompetitor>();
			}
		}

		public System.Data.Linq.Table<ProposalDiscount> ProposalDiscounts
		{
			get
			{
				return this.GetTable<ProposalDiscount>();
			}
		}

		public System.Data.Linq.Table<ProposalDiscountDetail> ProposalDiscountDetails
		{
			get
			{
				return this.GetTable<ProposalDiscountDetail>();
			}
		}

		public System.Data.Linq.Table<ProposalRecipient> ProposalRecipients
		{
			get
			{
				return this.GetTable<ProposalRecipient>();
			}
		}

		public System.Data.Linq.Table<ProposalStep> ProposalSteps
		{
			get
			{
				return this.GetTable<ProposalStep>();
			}
		}

		public System.Data.Linq.Table<Role> Roles
		{
			get
			{
				return this.GetTable<Role>();
			}
		}

		public System.Data.Linq.Table<RoleCapability> RoleCapabilities
		{
			get
			{
				return this.GetTable<RoleCapability>();
			}
		}

		public System.Data.Linq.Table<Status> Status
		{
			get
			{
				return this.GetTable<Status>();
			}
		}
	}
}
#pragma warning restore 1591
