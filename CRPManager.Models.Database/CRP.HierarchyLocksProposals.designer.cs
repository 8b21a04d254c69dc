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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.HieracrchyLevel")]
	public class HieracrchyLevel : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _HierarchyLevel_no;
		
		private string _HieracrchyLevel_name;
		
		private EntitySet<HierarchyUnit> _HierarchyUnits;
		
		public HieracrchyLevel()
		{
			this._HierarchyUnits = new EntitySet<HierarchyUnit>(new Action<HierarchyUnit>(this.attach_HierarchyUnits), new Action<HierarchyUnit>(this.detach_HierarchyUnits));
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HierarchyLevel_no", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int HierarchyLevel_no
		{
			get
			{
				return this._HierarchyLevel_no;
			}
			set
			{
				if ((this._HierarchyLevel_no != value))
				{
					this.SendPropertyChanging();
					this._HierarchyLevel_no = value;
					this.SendPropertyChanged("HierarchyLevel_no");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HieracrchyLevel_name", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string HieracrchyLevel_name
		{
			get
			{
				return this._HieracrchyLevel_name;
			}
			set
			{
				if ((this._HieracrchyLevel_name != value))
				{
					this.SendPropertyChanging();
					this._HieracrchyLevel_name = value;
					this.SendPropertyChanged("HieracrchyLevel_name");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="HieracrchyLevel_HierarchyUnit", Storage="_HierarchyUnits", OtherKey="HierarchyLevel_no")]
		public EntitySet<HierarchyUnit> HierarchyUnits
		{
			get
			{
				return this._HierarchyUnits;
			}
			set
			{
				this._HierarchyUnits.Assign(value);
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
		
		private void attach_HierarchyUnits(HierarchyUnit entity)
		{
			this.SendPropertyChanging();
			entity.HieracrchyLevel = this;
		}
		
		private void detach_HierarchyUnits(HierarchyUnit entity)
		{
			this.SendPropertyChanging();
			entity.HieracrchyLevel = null;
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.HierarchyUnit")]
	public class HierarchyUnit : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _HeirarchyUnit_id;
		
		private int _HierarchyUnit_id_parent;
		
		private string _HierarchyUnit_name;
		
		private int _HierarchyLevel_no;
		
		private string _HierarchyUnit_linkcode;
		
		private EntitySet<EmployeeHierarchyUnit> _EmployeeHierarchyUnits;
		
		private EntitySet<HierarchyUnit> _HierarchyUnits;
		
		private EntitySet<ProposalStep> _ProposalSteps;
		
		private EntityRef<HieracrchyLevel> _HieracrchyLevel;
		
		private EntityRef<HierarchyUnit> _HierarchyUnit1;
		
		public HierarchyUnit()
		{
			this._EmployeeHierarchyUnits = new EntitySet<EmployeeHierarchyUnit>(new Action<EmployeeHierarchyUnit>(this.attach_EmployeeHierarchyUnits), new Action<EmployeeHierarchyUnit>(this.detach_EmployeeHierarchyUnits));
			this._HierarchyUnits = new EntitySet<HierarchyUnit>(new Action<HierarchyUnit>(this.attach_HierarchyUnits), new Action<HierarchyUnit>(this.detach_HierarchyUnits));
			this._ProposalSteps = new EntitySet<ProposalStep>(new Action<ProposalStep>(this.attach_ProposalSteps), new Action<ProposalStep>(this.detach_ProposalSteps));
			this._HieracrchyLevel = default(EntityRef<HieracrchyLevel>);
			this._HierarchyUnit1 = default(EntityRef<HierarchyUnit>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HeirarchyUnit_id", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int HeirarchyUnit_id
		{
			get
			{
				return this._HeirarchyUnit_id;
			}
			set
			{
				if ((this._HeirarchyUnit_id != value))
				{
					this.SendPropertyChanging();
					this._HeirarchyUnit_id = value;
					this.SendPropertyChanged("HeirarchyUnit_id");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HierarchyUnit_id_parent", DbType="Int NOT NULL")]
		public int HierarchyUnit_id_parent
		{
			get
			{
				return this._HierarchyUnit_id_parent;
			}
			set
			{
				if ((this._HierarchyUnit_id_parent != value))
				{
					if (this._HierarchyUnit1.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._HierarchyUnit_id_parent = value;
					this.SendPropertyChanged("HierarchyUnit_id_parent");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HierarchyUnit_name", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string HierarchyUnit_name
		{
			get
			{
				return this._HierarchyUnit_name;
			}
			set
			{
				if ((this._HierarchyUnit_name != value))
				{
					this.SendPropertyChanging();
					this._HierarchyUnit_name = value;
					this.SendPropertyChanged("HierarchyUnit_name");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HierarchyLevel_no", DbType="Int NOT NULL")]
		public int HierarchyLevel_no
		{
			get
			{
				return this._HierarchyLevel_no;
			}
			set
			{
				if ((this._HierarchyLevel_no != value))
				{
					if (this._HieracrchyLevel.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._HierarchyLevel_no = value;
					this.SendPropertyChanged("HierarchyLevel_no");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HierarchyUnit_linkcode", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string HierarchyUnit_linkcode
		{
			get
			{
				return this._HierarchyUnit_linkcode;
			}
			set
			{
				if ((this._HierarchyUnit_linkcode != value))
				{
					this.SendPropertyChanging();
					this._HierarchyUnit_linkcode = value;
					this.SendPropertyChanged("HierarchyUnit_linkcode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="HierarchyUnit_EmployeeHierarchyUnit", Storage="_EmployeeHierarchyUnits", OtherKey="HierarchyUnit_id")]
		public EntitySet<EmployeeHierarchyUnit> EmployeeHierarchyUnits
		{
			get
			{
				return this._EmployeeHierarchyUnits;
			}
			set
			{
				this._EmployeeHierarchyUnits.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="HierarchyUnit_HierarchyUnit", Storage="_HierarchyUnits", OtherKey="HierarchyUnit_id_parent")]
		public EntitySet<HierarchyUnit> HierarchyUnits
		{
			get
			{
				return this._HierarchyUnits;
			}
			set
			{
				this._HierarchyUnits.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="HierarchyUnit_ProposalStep", Storage="_ProposalSteps", OtherKey="HierarchyUnit_id")]
		public EntitySet<ProposalStep> ProposalSteps
		{
			get
			{
				return this._ProposalSteps;
			}
			set
			{
				this._ProposalSteps.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="HieracrchyLevel_HierarchyUnit", Storage="_HieracrchyLevel", ThisKey="HierarchyLevel_no", IsForeignKey=true)]
		public HieracrchyLevel HieracrchyLevel
		{
			get
			{
				return this._HieracrchyLevel.Entity;
			}
			set
			{
				HieracrchyLevel previousValue = this._HieracrchyLevel.Entity;
				if (((previousValue != value) 
							|| (this._HieracrchyLevel.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._HieracrchyLevel.Entity = null;
						previousValue.HierarchyUnits.Remove(this);
					}
					this._HieracrchyLevel.Entity = value;
					if ((value != null))
					{
						value.HierarchyUnits.Add(this);
						this._HierarchyLevel_no = value.HierarchyLevel_no;
					}
					else
					{
						this._HierarchyLevel_no = default(int);
					}
					this.SendPropertyChanged("HieracrchyLevel");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="HierarchyUnit_HierarchyUnit", Storage="_HierarchyUnit1", ThisKey="HierarchyUnit_id_parent", IsForeignKey=true)]
		public HierarchyUnit HierarchyUnit1
		{
			get
			{
				return this._HierarchyUnit1.Entity;
			}
			set
			{
				HierarchyUnit previousValue = this._HierarchyUnit1.Entity;
				if (((previousValue != value) 
							|| (this._HierarchyUnit1.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._HierarchyUnit1.Entity = null;
						previousValue.HierarchyUnits.Remove(this);
					}
					this._HierarchyUnit1.Entity = value;
					if ((value != null))
					{
						value.HierarchyUnits.Add(this);
						this._HierarchyUnit_id_parent = value.HeirarchyUnit_id;
					}
					else
					{
						this._HierarchyUnit_id_parent = default(int);
					}
					this.SendPropertyChanged("HierarchyUnit1");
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
		
		private void attach_EmployeeHierarchyUnits(EmployeeHierarchyUnit entity)
		{
			this.SendPropertyChanging();
			entity.HierarchyUnit = this;
		}
		
		private void detach_EmployeeHierarchyUnits(EmployeeHierarchyUnit entity)
		{
			this.SendPropertyChanging();
			entity.HierarchyUnit = null;
		}
		
		private void attach_HierarchyUnits(HierarchyUnit entity)
		{
			this.SendPropertyChanging();
			entity.HierarchyUnit1 = this;
		}
		
		private void detach_HierarchyUnits(HierarchyUnit entity)
		{
			this.SendPropertyChanging();
			entity.HierarchyUnit1 = null;
		}
		
		private void attach_ProposalSteps(ProposalStep entity)
		{
			this.SendPropertyChanging();
			entity.HierarchyUnit = this;
		}
		
		private void detach_ProposalSteps(ProposalStep entity)
		{
			this.SendPropertyChanging();
			entity.HierarchyUnit = null;
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Lock")]
	public class Lock : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Lock_id;
		
		private string _Lock_entityname;
		
		private string _Lock_entitycode;
		
		private System.DateTime _Lock_date;
		
		private int _employee_id_lock;
		
		public Lock()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Lock_id", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int Lock_id
		{
			get
			{
				return this._Lock_id;
			}
			set
			{
				if ((this._Lock_id != value))
				{
					this.SendPropertyChanging();
					this._Lock_id = value;
					this.SendPropertyChanged("Lock_id");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Lock_entityname", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string Lock_entityname
		{
			get
			{
				return this._Lock_entityname;
			}
			set
			{
				if ((this._Lock_entityname != value))
				{
					this.SendPropertyChanging();
					this._Lock_entityname = value;
					this.SendPropertyChanged("Lock_entityname");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Lock_entitycode", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string Lock_entitycode
		{
			get
			{
				return this._Lock_entitycode;
			}
			set
			{
				if ((this._Lock_entitycode != value))
				{
					this.SendPropertyChanging();
					this._Lock_entitycode = value;
					this.SendPropertyChanged("Lock_entitycode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Lock_date", DbType="DateTime NOT NULL")]
		public System.DateTime Lock_date
		{
			get
			{
				return this._Lock_date;
			}
			set
			{
				if ((this._Lock_date != value))
				{
					this.SendPropertyChanging();
					this._Lock_date = value;
					this.SendPropertyChanged("Lock_date");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_employee_id_lock", DbType="Int NOT NULL")]
		public int employee_id_lock
		{
			get
			{
				return this._employee_id_lock;
			}
			set
			{
				if ((this._employee_id_lock != value))
				{
					this.SendPropertyChanging();
					this._employee_id_lock = value;
					this.SendPropertyChanged("employee_id_lock");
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
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Proposal")]
	public class Proposal : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Proposal_id;
		
		private string _Cust_code;
		
		private int _Dw_no;
		
		private string _Proposal_associatedopportunity;
		
		private decimal _Proposal_pledge;
		
		private decimal _Proposal_discount_overall;
		
		private string _Proposal_justification_text;
		
		private System.DateTime _Proposal_date_open;
		
		private System.DateTime _Proposal_date_effective;
		
		private System.Nullable<System.DateTime> _Proposal_date_modified;
		
		private int _Nation_no;
		
		private int _Pricetable_no;
		
		private EntitySet<ApplicationStrategy> _ApplicationStrategies;
		
		private EntitySet<ProposalCompetitor> _ProposalCompetitors;
		
		private EntitySet<ProposalDiscount> _ProposalDiscounts;
		
		private EntityRef<ProposalRecipient> _ProposalRecipient;
		
		private EntitySet<ProposalStep> _ProposalSteps;
		
		public Proposal()
		{
			this._ApplicationStrategies = new EntitySet<ApplicationStrategy>(new Action<ApplicationStrategy>(this.attach_ApplicationStrategies), new Action<ApplicationStrategy>(this.detach_ApplicationStrategies));
			this._ProposalCompetitors = new EntitySet<ProposalCompetitor>(new Action<ProposalCompetitor>(this.attach_ProposalCompetitors), new Action<ProposalCompetitor>(this.detach_ProposalCompetitors));
			this._ProposalDiscounts = new EntitySet<ProposalDiscount>(new Action<ProposalDiscount>(this.attach_ProposalDiscounts), new Action<ProposalDiscount>(this.detach_ProposalDiscounts));
			this._ProposalRecipient = default(EntityRef<ProposalRecipient>);
			this._ProposalSteps = new EntitySet<ProposalStep>(new Action<ProposalStep>(this.attach_ProposalSteps), new Action<ProposalStep>(this.detach_ProposalSteps));
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Proposal_id", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int Proposal_id
		{
			get
			{
				return this._Proposal_id;
			}
			set
			{
				if ((this._Proposal_id != value))
				{
					this.SendPropertyChanging();
					this._Proposal_id = value;
					this.SendPropertyChanged("Proposal_id");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cust_code", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string Cust_code
		{
			get
			{
				return this._Cust_code;
			}
			set
			{
				if ((this._Cust_code != value))
				{
					this.SendPropertyChanging();
					this._Cust_code = value;
					this.SendPropertyChanged("Cust_code");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Dw_no", DbType="Int NOT NULL")]
		public int Dw_no
		{
			get
			{
				return this._Dw_no;
			}
			set
			{
				if ((this._Dw_no != value))
				{
					this.SendPropertyChanging();
					this._Dw_no = value;
					this.SendPropertyChanged("Dw_no");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Proposal_associatedopportunity", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string Proposal_associatedopportunity
		{
			get
			{
				return this._Proposal_associatedopportunity;
			}
			set
			{
				if ((this._Proposal_associatedopportunity != value))
				{
					this.SendPropertyChanging();
					this._Proposal_associatedopportunity = value;
					this.SendPropertyChanged("Proposal_associatedopportunity");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Proposal_pledge", DbType="Decimal(38,2) NOT NULL")]
		public decimal Proposal_pledge
		{
			get
			{
				return this._Proposal_pledge;
			}
			set
			{
				if ((this._Proposal_pledge != value))
				{
					this.SendPropertyChanging();
					this._Proposal_pledge = value;
					this.SendPropertyChanged("Proposal_pledge");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Proposal_discount_overall", DbType="Decimal(38,2) NOT NULL")]
		public decimal Proposal_discount_overall
		{
			get
			{
				return this._Proposal_discount_overall;
			}
			set
			{
				if ((this._Proposal_discount_overall != value))
				{
					this.SendPropertyChanging();
					this._Proposal_discount_overall = value;
					this.SendPropertyChanged("Proposal_discount_overall");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Proposal_justification_text", DbType="VarChar(50)")]
		public string Proposal_justification_text
		{
			get
			{
				return this._Proposal_justification_text;
			}
			set
			{
				if ((this._Proposal_justification_text != value))
				{
					this.SendPropertyChanging();
					this._Proposal_justification_text = value;
					this.SendPropertyChanged("Proposal_justification_text");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Proposal_date_open", DbType="DateTime NOT NULL")]
		public System.DateTime Proposal_date_open
		{
			get
			{
				return this._Proposal_date_open;
			}
			set
			{
				if ((this._Proposal_date_open != value))
				{
					this.SendPropertyChanging();
					this._Proposal_date_open = value;
					this.SendPropertyChanged("Proposal_date_open");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Proposal_date_effective", DbType="DateTime NOT NULL")]
		public System.DateTime Proposal_date_effective
		{
			get
			{
				return this._Proposal_date_effective;
			}
			set
			{
				if ((this._Proposal_date_effective != value))
				{
					this.SendPropertyChanging();
					this._Proposal_date_effective = value;
					this.SendPropertyChanged("Proposal_date_effective");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Proposal_date_modified", DbType="DateTime")]
		public System.Nullable<System.DateTime> Proposal_date_modified
		{
			get
			{
				return this._Proposal_date_modified;
			}
			set
			{
				if ((this._Proposal_date_modified != value))
				{
					this.SendPropertyChanging();
					this._Proposal_date_modified = value;
					this.SendPropertyChanged("Proposal_date_modified");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Nation_no", DbType="Int NOT NULL")]
		public int Nation_no
		{
			get
			{
				return this._Nation_no;
			}
			set
			{
				if ((this._Nation_no != value))
				{
					this.SendPropertyChanging();
					this._Nation_no = value;
					this.SendPropertyChanged("Nation_no");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Pricetable_no", DbType="Int NOT NULL")]
		public int Pricetable_no
		{
			get
			{
				return this._Pricetable_no;
			}
			set
			{
				if ((this._Pricetable_no != value))
				{
					this.SendPropertyChanging();
					this._Pricetable_no = value;
					this.SendPropertyChanged("Pricetable_no");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Proposal_ApplicationStrategy", Storage="_ApplicationStrategies", OtherKey="Application_id")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Proposal_ProposalCompetitor", Storage="_ProposalCompetitors", OtherKey="Proposal_id")]
		public EntitySet<ProposalCompetitor> ProposalCompetitors
		{
			get
			{
				return this._ProposalCompetitors;
			}
			set
			{
				this._ProposalCompetitors.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Proposal_ProposalDiscount", Storage="_ProposalDiscounts", OtherKey="Proposal_id")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Proposal_ProposalRecipient", Storage="_ProposalRecipient", ThisKey="Proposal_id", IsUnique=true)]
		public ProposalRecipient ProposalRecipient
		{
			get
			{
				return this._ProposalRecipient.Entity;
			}
			set
			{
				ProposalRecipient previousValue = this._ProposalRecipient.Entity;
				if (((previousValue != value) 
							|| (this._ProposalRecipient.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._ProposalRecipient.Entity = null;
						previousValue.Proposal = null;
					}
					this._ProposalRecipient.Entity = value;
					if ((value != null))
					{
						value.Proposal = this;
					}
					this.SendPropertyChanged("ProposalRecipient");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Proposal_ProposalStep", Storage="_ProposalSteps", OtherKey="Proposal_id")]
		public EntitySet<ProposalStep> ProposalSteps
		{
			get
			{
				return this._ProposalSteps;
			}
			set
			{
				this._ProposalSteps.Assign(value);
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
			entity.Proposal = this;
		}
		
		private void detach_ApplicationStrategies(ApplicationStrategy entity)
		{
			this.SendPropertyChanging();
			entity.Proposal = null;
		}
		
		private void attach_ProposalCompetitors(ProposalCompetitor entity)
		{
			this.SendPropertyChanging();
			entity.Proposal = this;
		}
		
		private void detach_ProposalCompetitors(ProposalCompetitor entity)
		{
			this.SendPropertyChanging();
			entity.Proposal = null;
		}
		
		private void attach_ProposalDiscounts(ProposalDiscount entity)
		{
			this.SendPropertyChanging();
			entity.Proposal = this;
		}
		
		private void detach_ProposalDiscounts(ProposalDiscount entity)
		{
			this.SendPropertyChanging();
			entity.Proposal = null;
		}
		
		private void attach_ProposalSteps(ProposalStep entity)
		{
			this.SendPropertyChanging();
			entity.Proposal = this;
		}
		
		private void detach_ProposalSteps(ProposalStep entity)
		{
			this.SendPropertyChanging();
			entity.Proposal = null;
		}
	}
}
#pragma warning restore 1591
