#pragma warning disable 1591

namespace Navigator.Brivetia.Services.WSEllaZoReports
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Elements")]
	public class Element : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Element_ID;
		
		private string _Element_Name;
		
		private string _Element_Code;
		
		private System.Nullable<System.Guid> _Element_GUID;
		
		private System.Nullable<System.DateTime> _Element_TimeCreation;
		
		private System.Nullable<System.DateTime> _Element_TimeChange;
		
		private System.Nullable<int> _Entity_ID;
		
		private System.Nullable<int> _ElementState_ID;
		
		private System.Nullable<int> _ElementStatus_ID;
		
		private string _Element_Info;
		
		private EntitySet<Car> _Cars;

        private EntitySet<Area> _Areas;

        private EntityRef<ElementState> _ElementState;
		
		private EntityRef<ElementStatus> _ElementStatus;
		
		public Element()
		{
			this._Cars = new EntitySet<Car>(new Action<Car>(this.attach_Cars), new Action<Car>(this.detach_Cars));
            this._Areas = new EntitySet<Area>(new Action<Area>(this.attach_Areas), new Action<Area>(this.detach_Areas));

			this._ElementState = default(EntityRef<ElementState>);
			this._ElementStatus = default(EntityRef<ElementStatus>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Element_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int Element_ID
		{
			get
			{
				return this._Element_ID;
			}
			set
			{
				if ((this._Element_ID != value))
				{
					this.SendPropertyChanging();
					this._Element_ID = value;
					this.SendPropertyChanged("Element_ID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Element_Name", DbType="NVarChar(250)")]
		public string Element_Name
		{
			get
			{
				return this._Element_Name;
			}
			set
			{
				if ((this._Element_Name != value))
				{
					this.SendPropertyChanging();
					this._Element_Name = value;
					this.SendPropertyChanged("Element_Name");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Element_Code", DbType="NVarChar(250)")]
		public string Element_Code
		{
			get
			{
				return this._Element_Code;
			}
			set
			{
				if ((this._Element_Code != value))
				{
					this.SendPropertyChanging();
					this._Element_Code = value;
					this.SendPropertyChanged("Element_Code");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Element_GUID", DbType="UniqueIdentifier")]
		public System.Nullable<System.Guid> Element_GUID
		{
			get
			{
				return this._Element_GUID;
			}
			set
			{
				if ((this._Element_GUID != value))
				{
					this.SendPropertyChanging();
					this._Element_GUID = value;
					this.SendPropertyChanged("Element_GUID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Element_TimeCreation", DbType="DateTime")]
		public System.Nullable<System.DateTime> Element_TimeCreation
		{
			get
			{
				return this._Element_TimeCreation;
			}
			set
			{
				if ((this._Element_TimeCreation != value))
				{
					this.SendPropertyChanging();
					this._Element_TimeCreation = value;
					this.SendPropertyChanged("Element_TimeCreation");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Element_TimeChange", DbType="DateTime")]
		public System.Nullable<System.DateTime> Element_TimeChange
		{
			get
			{
				return this._Element_TimeChange;
			}
			set
			{
				if ((this._Element_TimeChange != value))
				{
					this.SendPropertyChanging();
					this._Element_TimeChange = value;
					this.SendPropertyChanged("Element_TimeChange");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Entity_ID", DbType="Int")]
		public System.Nullable<int> Entity_ID
		{
			get
			{
				return this._Entity_ID;
			}
			set
			{
				if ((this._Entity_ID != value))
				{
					this.SendPropertyChanging();
					this._Entity_ID = value;
					this.SendPropertyChanged("Entity_ID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ElementState_ID", DbType="Int")]
		public System.Nullable<int> ElementState_ID
		{
			get
			{
				return this._ElementState_ID;
			}
			set
			{
				if ((this._ElementState_ID != value))
				{
					if (this._ElementState.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._ElementState_ID = value;
					this.SendPropertyChanged("ElementState_ID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ElementStatus_ID", DbType="Int")]
		public System.Nullable<int> ElementStatus_ID
		{
			get
			{
				return this._ElementStatus_ID;
			}
			set
			{
				if ((this._ElementStatus_ID != value))
				{
					if (this._ElementStatus.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._ElementStatus_ID = value;
					this.SendPropertyChanged("ElementStatus_ID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Element_Info", DbType="NVarChar(2000)")]
		public string Element_Info
		{
			get
			{
				return this._Element_Info;
			}
			set
			{
				if ((this._Element_Info != value))
				{
					this.SendPropertyChanging();
					this._Element_Info = value;
					this.SendPropertyChanged("Element_Info");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Element_Car", Storage="_Cars", ThisKey="Element_ID", OtherKey="Element_ID")]
		public EntitySet<Car> Cars
		{
			get
			{
				return this._Cars;
			}
			set
			{
				this._Cars.Assign(value);
			}
		}

        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "Element_Area", Storage = "_Areas", ThisKey = "Element_ID", OtherKey = "Element_ID")]
        public EntitySet<Area> Areas
        {
            get
            {
                return this._Areas;
            }
            set
            {
                this._Areas.Assign(value);
            }
        }

        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="ElementState_Element", Storage="_ElementState", ThisKey="ElementState_ID", OtherKey="ElementState_ID", IsForeignKey=true)]
		public ElementState ElementState
		{
			get
			{
				return this._ElementState.Entity;
			}
			set
			{
				ElementState previousValue = this._ElementState.Entity;
				if (((previousValue != value) 
							|| (this._ElementState.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._ElementState.Entity = null;
						previousValue.Elements.Remove(this);
					}
					this._ElementState.Entity = value;
					if ((value != null))
					{
						value.Elements.Add(this);
						this._ElementState_ID = value.ElementState_ID;
					}
					else
					{
						this._ElementState_ID = default(Nullable<int>);
					}
					this.SendPropertyChanged("ElementState");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ElementStatus_Element", Storage="_ElementStatus", ThisKey="ElementStatus_ID", OtherKey="ElementStatus_ID", IsForeignKey=true)]
		public ElementStatus ElementStatus
		{
			get
			{
				return this._ElementStatus.Entity;
			}
			set
			{
				ElementStatus previousValue = this._ElementStatus.Entity;
				if (((previousValue != value) 
							|| (this._ElementStatus.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._ElementStatus.Entity = null;
						previousValue.Elements.Remove(this);
					}
					this._ElementStatus.Entity = value;
					if ((value != null))
					{
						value.Elements.Add(this);
						this._ElementStatus_ID = value.ElementStatus_ID;
					}
					else
					{
						this._ElementStatus_ID = default(Nullable<int>);
					}
					this.SendPropertyChanged("ElementStatus");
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
		
		private void attach_Cars(Car entity)
		{
			this.SendPropertyChanging();
			entity.Element = this;
		}
		
		private void detach_Cars(Car entity)
		{
			this.SendPropertyChanging();
			entity.Element = null;
		}

        private void attach_Areas(Area entity)
        {
            this.SendPropertyChanging();
            entity.Element = this;
        }
        private void detach_Areas(Area entity)
        {
            this.SendPropertyChanging();
            entity.Element = null;
        }
    }
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ElementStates")]
	public class ElementState : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ElementState_ID;
		
		private string _ElementState_Name;
		
		private string _ElementState_Code;
		
		private string _ElementState_Info;
		
		private System.Nullable<int> _Entity_ID;
		
		private EntitySet<Element> _Elements;
		
		public ElementState()
		{
			this._Elements = new EntitySet<Element>(new Action<Element>(this.attach_Elements), new Action<Element>(this.detach_Elements));
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ElementState_ID", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int ElementState_ID
		{
			get
			{
				return this._ElementState_ID;
			}
			set
			{
				if ((this._ElementState_ID != value))
				{
					this.SendPropertyChanging();
					this._ElementState_ID = value;
					this.SendPropertyChanged("ElementState_ID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ElementState_Name", DbType="NVarChar(250)")]
		public string ElementState_Name
		{
			get
			{
				return this._ElementState_Name;
			}
			set
			{
				if ((this._ElementState_Name != value))
				{
					this.SendPropertyChanging();
					this._ElementState_Name = value;
					this.SendPropertyChanged("ElementState_Name");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ElementState_Code", DbType="NVarChar(250)")]
		public string ElementState_Code
		{
			get
			{
				return this._ElementState_Code;
			}
			set
			{
				if ((this._ElementState_Code != value))
				{
					this.SendPropertyChanging();
					this._ElementState_Code = value;
					this.SendPropertyChanged("ElementState_Code");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ElementState_Info", DbType="NVarChar(2000)")]
		public string ElementState_Info
		{
			get
			{
				return this._ElementState_Info;
			}
			set
			{
				if ((this._ElementState_Info != value))
				{
					this.SendPropertyChanging();
					this._ElementState_Info = value;
					this.SendPropertyChanged("ElementState_Info");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Entity_ID", DbType="Int")]
		public System.Nullable<int> Entity_ID
		{
			get
			{
				return this._Entity_ID;
			}
			set
			{
				if ((this._Entity_ID != value))
				{
					this.SendPropertyChanging();
					this._Entity_ID = value;
					this.SendPropertyChanged("Entity_ID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ElementState_Element", Storage="_Elements", ThisKey="ElementState_ID", OtherKey="ElementState_ID")]
		public EntitySet<Element> Elements
		{
			get
			{
				return this._Elements;
			}
			set
			{
				this._Elements.Assign(value);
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
		
		private void attach_Elements(Element entity)
		{
			this.SendPropertyChanging();
			entity.ElementState = this;
		}
		
		private void detach_Elements(Element entity)
		{
			this.SendPropertyChanging();
			entity.ElementState = null;
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ElementStatuses")]
	public class ElementStatus : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ElementStatus_ID;
		
		private string _ElementStatus_Name;
		
		private string _ElementStatus_Code;
		
		private string _ElementStatus_Info;
		
		private EntitySet<Element> _Elements;
		
		public ElementStatus()
		{
			this._Elements = new EntitySet<Element>(new Action<Element>(this.attach_Elements), new Action<Element>(this.detach_Elements));
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ElementStatus_ID", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int ElementStatus_ID
		{
			get
			{
				return this._ElementStatus_ID;
			}
			set
			{
				if ((this._ElementStatus_ID != value))
				{
					this.SendPropertyChanging();
					this._ElementStatus_ID = value;
					this.SendPropertyChanged("ElementStatus_ID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ElementStatus_Name", DbType="NVarChar(250)")]
		public string ElementStatus_Name
		{
			get
			{
				return this._ElementStatus_Name;
			}
			set
			{
				if ((this._ElementStatus_Name != value))
				{
					this.SendPropertyChanging();
					this._ElementStatus_Name = value;
					this.SendPropertyChanged("ElementStatus_Name");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ElementStatus_Code", DbType="NVarChar(250)")]
		public string ElementStatus_Code
		{
			get
			{
				return this._ElementStatus_Code;
			}
			set
			{
				if ((this._ElementStatus_Code != value))
				{
					this.SendPropertyChanging();
					this._ElementStatus_Code = value;
					this.SendPropertyChanged("ElementStatus_Code");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ElementStatus_Info", DbType="NVarChar(2000)")]
		public string ElementStatus_Info
		{
			get
			{
				return this._ElementStatus_Info;
			}
			set
			{
				if ((this._ElementStatus_Info != value))
				{
					this.SendPropertyChanging();
					this._ElementStatus_Info = value;
					this.SendPropertyChanged("ElementStatus_Info");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ElementStatus_Element", Storage="_Elements", ThisKey="ElementStatus_ID", OtherKey="ElementStatus_ID")]
		public EntitySet<Element> Elements
		{
			get
			{
				return this._Elements;
			}
			set
			{
				this._Elements.Assign(value);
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
		
		private void attach_Elements(Element entity)
		{
			this.SendPropertyChanging();
			entity.ElementStatus = this;
		}
		
		private void detach_Elements(Element entity)
		{
			this.SendPropertyChanging();
			entity.ElementStatus = null;
		}
	}

    public class Area_SelectForCarResult
    {
        
        private int _Area_Element_ID;

        private string _Area_Code;

        private string _Area_Name;

        public Area_SelectForCarResult()
        {
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Area_Element_ID", DbType="Int NOT NULL")]
        public int Area_Element_ID
        {
            get
            {
                return this._Area_Element_ID;
            }
            set
            {
                if ((this._Area_Element_ID != value))
                {
                    this._Area_Element_ID = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Area_Code", DbType="NVarChar(250)")]
        public string Area_Code
        {
            get
            {
                return this._Area_Code;
            }
            set
            {
                if ((this._Area_Code != value))
                {
                    this._Area_Code = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Area_Name", DbType="NVarChar(250)")]
        public string Area_Name
        {
            get
            {
                return this._Area_Name;
            }
            set
            {
                if ((this._Area_Name != value))
                {
                    this._Area_Name = value;
                }
            }
        }
    }
    
    public class Access_SelectRelationEntitiesByCodeResult
    {
        
        private System.Nullable<int> _EnableElement_ID;
        
        private System.Nullable<int> _EnableElementState_ID;
        
        private System.Nullable<int> _EnableElementStatus_ID;
        
        public Access_SelectRelationEntitiesByCodeResult()
        {
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EnableElement_ID", DbType="Int")]
        public System.Nullable<int> EnableElement_ID
        {
            get
            {
                return this._EnableElement_ID;
            }
            set
            {
                if ((this._EnableElement_ID != value))
                {
                    this._EnableElement_ID = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EnableElementState_ID", DbType="Int")]
        public System.Nullable<int> EnableElementState_ID
        {
            get
            {
                return this._EnableElementState_ID;
            }
            set
            {
                if ((this._EnableElementState_ID != value))
                {
                    this._EnableElementState_ID = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EnableElementStatus_ID", DbType="Int")]
        public System.Nullable<int> EnableElementStatus_ID
        {
            get
            {
                return this._EnableElementStatus_ID;
            }
            set
            {
                if ((this._EnableElementStatus_ID != value))
                {
                    this._EnableElementStatus_ID = value;
                }
            }
        }
    }

    public class Access_SelectRelationParentsByCodeResult
    {
        
        private System.Nullable<int> _EnableElement_ID;
        
        private System.Nullable<int> _EnableElementState_ID;
        
        private System.Nullable<int> _EnableElementStatus_ID;
        
        public Access_SelectRelationParentsByCodeResult()
        {
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EnableElement_ID", DbType="Int")]
        public System.Nullable<int> EnableElement_ID
        {
            get
            {
                return this._EnableElement_ID;
            }
            set
            {
                if ((this._EnableElement_ID != value))
                {
                    this._EnableElement_ID = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EnableElementState_ID", DbType="Int")]
        public System.Nullable<int> EnableElementState_ID
        {
            get
            {
                return this._EnableElementState_ID;
            }
            set
            {
                if ((this._EnableElementState_ID != value))
                {
                    this._EnableElementState_ID = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EnableElementStatus_ID", DbType="Int")]
        public System.Nullable<int> EnableElementStatus_ID
        {
            get
            {
                return this._EnableElementStatus_ID;
            }
            set
            {
                if ((this._EnableElementStatus_ID != value))
                {
                    this._EnableElementStatus_ID = value;
                }
            }
        }
    }
}
#pragma warning restore 1591
