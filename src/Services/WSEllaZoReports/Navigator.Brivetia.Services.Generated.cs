/*
 * Maps three database tables to LINQ to SQL entity classes, with BorderPoint rows in
 * dbo.BorderPoints, Area rows in dbo.Areas and SystemCoordinate rows in dbo.SystemCoordinates.
 * Each column setter runs the same sequence: skip if the value is unchanged, call a partial
 * Changing hook, raise PropertyChanging, store the value, raise PropertyChanged with the property
 * name, then call a partial Changed hook, which lets a DataContext track edits. Associations are
 * kept two-sided: setting a BorderPoint's Area, or an Area's SystemCoordinate or Element, removes
 * the entity from the old parent's collection, adds it to the new one and copies the parent's key
 * into the foreign key fields. The parents' EntitySet attach and detach callbacks route back
 * through those same setters. Foreign key ID setters throw once the matching reference is loaded
 * or assigned, so keys must then be changed through the reference.
 */
namespace Navigator.Brivetia.Services.WSEllaZoReports
{
	using System.Data.Linq.Mapping;
	using System.Data.Linq;
	using System.Linq.Expressions;
	using System;
	using System.ComponentModel;
	using System.Collections.Generic;
	
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.BorderPoints")]
	public partial class BorderPoint : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Shared arguments with an empty property name, reused by every SendPropertyChanging call
		/// so no object is allocated per change; as a result the changing event never says which
		/// property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Identity primary key; AutoSync.OnInsert copies the value the database generates back
		/// into this field after insert, so a new, unsaved BorderPoint holds 0.
		/// </summary>
		private int _BorderPoint_ID;
		
		private System.Nullable<decimal> _BorderPoint_X;
		
		private System.Nullable<decimal> _BorderPoint_Y;
		
		private System.Nullable<int> _BorderPoint_Order;
		
		private System.Nullable<int> _Area_ID;
		
		private System.Nullable<int> _Element_ID;
		
		/// <summary>
		/// Holds the parent Area once loaded or assigned; HasLoadedOrAssignedValue stays false
		/// until then, which is what lets the ID setters below be used directly.
		/// </summary>
		private EntityRef<Area> _Area;
		
		#region Extensibility Method Definitions
		/// <summary>
		/// Partial hooks: when no other part of the class implements one, its calls are removed and
		/// cost nothing.
		/// </summary>
		partial void OnCreated();
		partial void OnBorderPoint_IDChanging(int value);
		partial void OnBorderPoint_IDChanged();
		partial void OnBorderPoint_XChanging(System.Nullable<decimal> value);
		partial void OnBorderPoint_XChanged();
		partial void OnBorderPoint_YChanging(System.Nullable<decimal> value);
		partial void OnBorderPoint_YChanged();
		partial void OnBorderPoint_OrderChanging(System.Nullable<int> value);
		partial void OnBorderPoint_OrderChanged();
		partial void OnArea_IDChanging(System.Nullable<int> value);
		partial void OnArea_IDChanged();
		partial void OnElement_IDChanging(System.Nullable<int> value);
		partial void OnElement_IDChanged();
		#endregion

		public BorderPoint()
		{
			// OnCreated runs after the reference is initialised, so a partial implementation sees
			// the fields in their starting state.
			this._Area = default(EntityRef<Area>);
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BorderPoint_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int BorderPoint_ID
		{
			get
			{
				return this._BorderPoint_ID;
			}
			set
			{
				// The equality check means assigning the same value again raises no events and
				// runs no hooks.
				if ((this._BorderPoint_ID != value))
				{
					this.OnBorderPoint_IDChanging(value);
					this.SendPropertyChanging();
					this._BorderPoint_ID = value;
					this.SendPropertyChanged("BorderPoint_ID");
					this.OnBorderPoint_IDChanged();
				}
			}
		}
		
		/// <summary>
		/// Decimal(22,10) allows 22 digits with 10 after the point, so at most 12 before it; the
		/// setter itself does no range check.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BorderPoint_X", DbType="Decimal(22,10)")]
		public Nullable<decimal> BorderPoint_X
		{
			get
			{
				return this._BorderPoint_X;
			}
			set
			{
				// The != on Nullable<decimal> is lifted: null and null compare equal, while null
				// and 5 differ, so setting null on a null field does nothing.
				if ((this._BorderPoint_X != value))
				{
					this.OnBorderPoint_XChanging(value);
					this.SendPropertyChanging();
					this._BorderPoint_X = value;
					this.SendPropertyChanged("BorderPoint_X");
					this.OnBorderPoint_XChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BorderPoint_Y", DbType="Decimal(22,10)")]
		public Nullable<decimal> BorderPoint_Y
		{
			get
			{
				return this._BorderPoint_Y;
			}
			set
			{
				if ((this._BorderPoint_Y != value))
				{
					this.OnBorderPoint_YChanging(value);
					this.SendPropertyChanging();
					this._BorderPoint_Y = value;
					this.SendPropertyChanged("BorderPoint_Y");
					this.OnBorderPoint_YChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BorderPoint_Order", DbType="Int")]
		public Nullable<int> BorderPoint_Order
		{
			get
			{
				return this._BorderPoint_Order;
			}
			set
			{
				if ((this._BorderPoint_Order != value))
				{
					this.OnBorderPoint_OrderChanging(value);
					this.SendPropertyChanging();
					this._BorderPoint_Order = value;
					this.SendPropertyChanged("BorderPoint_Order");
					this.OnBorderPoint_OrderChanged();
				}
			}
		}
		
		/// <summary>
		/// Together with Element_ID this forms the composite foreign key matching Area's composite
		/// primary key (Area_ID, Element_ID).
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Area_ID", DbType="Int")]
		public Nullable<int> Area_ID
		{
			get
			{
				return this._Area_ID;
			}
			set
			{
				if ((this._Area_ID != value))
				{
					// Once the Area reference is loaded or assigned it owns the key, so changing
					// the ID directly throws ForeignKeyReferenceAlreadyHasValueException; set Area
					// instead.
					if (this._Area.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnArea_IDChanging(value);
					this.SendPropertyChanging();
					this._Area_ID = value;
					this.SendPropertyChanged("Area_ID");
					this.OnArea_IDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Element_ID", DbType="Int")]
		public Nullable<int> Element_ID
		{
			get
			{
				return this._Element_ID;
			}
			set
			{
				if ((this._Element_ID != value))
				{
					// Element_ID is the second half of the same composite key to Area, so it is
					// guarded by the Area reference and not by any Element reference.
					if (this._Area.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnElement_IDChanging(value);
					this.SendPropertyChanging();
					this._Element_ID = value;
					this.SendPropertyChanged("Element_ID");
					this.OnElement_IDChanged();
				}
			}
		}
		
		/// <summary>
		/// ThisKey and OtherKey list the columns in the same order, pairing Area_ID with Area_ID
		/// and Element_ID with Element_ID by position.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Area_BorderPoint", Storage="_Area", ThisKey="Area_ID,Element_ID", OtherKey="Area_ID,Element_ID", IsForeignKey=true)]
		public Area Area
		{
			get
			{
				return this._Area.Entity;
			}
			set
			{
				Area previousValue = this._Area.Entity;
				// The second test lets the body run even when the same value is assigned, provided
				// nothing was loaded or assigned yet, so a first assignment of null still marks
				// the reference as assigned and clears both key fields.
				if (((previousValue != value) 
							|| (this._Area.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before Remove because Remove calls
						// Area.detach_BorderPoints, which sets this.Area = null again; that nested
						// call sees a null previous value on an assigned reference and returns at
						// once instead of recursing.
						this._Area.Entity = null;
						previousValue.BorderPoints.Remove(this);
					}
					this._Area.Entity = value;
					if ((value != null))
					{
						// Add calls attach_BorderPoints, which assigns this Area back; the
						// reference already holds value and is marked assigned, so that nested
						// call does nothing.
						value.BorderPoints.Add(this);
						// The fields are written directly because the ID setters would now throw,
						// the reference having a value; for example, attaching to an Area with
						// Area_ID 7 and Element_ID 3 stores 7 and 3 here.
						this._Area_ID = value.Area_ID;
						this._Element_ID = value.Element_ID;
					}
					else
					{
						// Detaching leaves both key parts null, so the row no longer refers to any
						// Area.
						this._Area_ID = default(Nullable<int>);
						this._Element_ID = default(Nullable<int>);
					}
					this.SendPropertyChanged("Area");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				// The null check skips raising the event when nothing is subscribed.
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				// A new argument object is built per call because the property name differs each
				// time.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Areas")]
	public partial class Area : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Identity column that is also half of the composite primary key with Element_ID;
		/// AutoSync.OnInsert copies the generated value back after insert.
		/// </summary>
		private int _Area_ID;
		
		private System.Nullable<int> _Area_Geometry;
		
		private System.Nullable<decimal> _Area_Width;
		
		private int _Element_ID;
		
		private System.Nullable<int> _SystemCoordinate_ID;
		
		/// <summary>
		/// Child border points; the constructor wires callbacks so that adding or removing a
		/// BorderPoint here also updates that BorderPoint's Area reference and keys.
		/// </summary>
		private EntitySet<BorderPoint> _BorderPoints;
		
		private EntityRef<SystemCoordinate> _SystemCoordinate;
		
		private EntityRef<Element> _Element;
		
		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void OnArea_IDChanging(int value);
		partial void OnArea_IDChanged();
		partial void OnArea_GeometryChanging(System.Nullable<int> value);
		partial void OnArea_GeometryChanged();
		partial void OnArea_WidthChanging(System.Nullable<decimal> value);
		partial void OnArea_WidthChanged();
		partial void OnElement_IDChanging(int value);
		partial void OnElement_IDChanged();
		partial void OnSystemCoordinate_IDChanging(System.Nullable<int> value);
		partial void OnSystemCoordinate_IDChanged();
		#endregion

		public Area()
		{
			// The callbacks are bound to this instance, so every Area keeps its own set with its
			// own attach and detach behaviour.
			this._BorderPoints = new EntitySet<BorderPoint>(new Action<BorderPoint>(this.attach_BorderPoints), new Action<BorderPoint>(this.detach_BorderPoints));
			this._SystemCoordinate = default(EntityRef<SystemCoordinate>);
			this._Element = default(EntityRef<Element>);
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Area_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int Area_ID
		{
			get
			{
				return this._Area_ID;
			}
			set
			{
				if ((this._Area_ID != value))
				{
					this.OnArea_IDChanging(value);
					this.SendPropertyChanging();
					this._Area_ID = value;
					this.SendPropertyChanged("Area_ID");
					this.OnArea_IDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Area_Geometry", DbType="Int")]
		public Nullable<int> Area_Geometry
		{
			get
			{
				return this._Area_Geometry;
			}
			set
			{
				if ((this._Area_Geometry != value))
				{
					this.OnArea_GeometryChanging(value);
					this.SendPropertyChanging();
					this._Area_Geometry = value;
					this.SendPropertyChanged("Area_Geometry");
					this.OnArea_GeometryChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Area_Width", DbType="Decimal(22,10)")]
		public Nullable<decimal> Area_Width
		{
			get
			{
				return this._Area_Width;
			}
			set
			{
				if ((this._Area_Width != value))
				{
					this.OnArea_WidthChanging(value);
					this.SendPropertyChanging();
					this._Area_Width = value;
					this.SendPropertyChanged("Area_Width");
					this.OnArea_WidthChanged();
				}
			}
		}
		
		/// <summary>
		/// Element_ID is both part of the primary key and the foreign key to Element, so once the
		/// Element reference has a value it can only change through the Element property.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Element_ID", DbType="Int NOT NULL", IsPrimaryKey=true)]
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
					if (this._Element.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnElement_IDChanging(value);
					this.SendPropertyChanging();
					this._Element_ID = value;
					this.SendPropertyChanged("Element_ID");
					this.OnElement_IDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SystemCoordinate_ID", DbType="Int")]
		public Nullable<int> SystemCoordinate_ID
		{
			get
			{
				return this._SystemCoordinate_ID;
			}
			set
			{
				if ((this._SystemCoordinate_ID != value))
				{
					if (this._SystemCoordinate.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnSystemCoordinate_IDChanging(value);
					this.SendPropertyChanging();
					this._SystemCoordinate_ID = value;
					this.SendPropertyChanged("SystemCoordinate_ID");
					this.OnSystemCoordinate_IDChanged();
				}
			}
		}
		
		/// <summary>
		/// No IsForeignKey here: the key columns live on BorderPoint, and this side only exposes
		/// the collection.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Area_BorderPoint", Storage="_BorderPoints", ThisKey="Area_ID,Element_ID", OtherKey="Area_ID,Element_ID")]
		public EntitySet<BorderPoint> BorderPoints
		{
			get
			{
				return this._BorderPoints;
			}
			set
			{
				// Assign replaces the set's contents rather than the set object, so the attach and
				// detach callbacks from the constructor stay wired.
				this._BorderPoints.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="SystemCoordinate_Area", Storage="_SystemCoordinate", ThisKey="SystemCoordinate_ID", OtherKey="SystemCoordinate_ID", IsForeignKey=true)]
		public SystemCoordinate SystemCoordinate
		{
			get
			{
				return this._SystemCoordinate.Entity;
			}
			set
			{
				SystemCoordinate previousValue = this._SystemCoordinate.Entity;
				if (((previousValue != value) 
							|| (this._SystemCoordinate.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._SystemCoordinate.Entity = null;
						// Clearing the reference first stops recursion, because Remove runs
						// SystemCoordinate.detach_Areas, which assigns null back through this
						// setter.
						previousValue.Areas.Remove(this);
					}
					this._SystemCoordinate.Entity = value;
					if ((value != null))
					{
						// Add runs attach_Areas, which assigns this SystemCoordinate back; the
						// reference already holds value, so that nested call returns without work.
						value.Areas.Add(this);
						this._SystemCoordinate_ID = value.SystemCoordinate_ID;
					}
					else
					{
						// The key is nullable, so an Area can exist with no SystemCoordinate at
						// all.
						this._SystemCoordinate_ID = default(Nullable<int>);
					}
					this.SendPropertyChanged("SystemCoordinate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Element_Area", Storage="_Element", ThisKey="Element_ID", OtherKey="Element_ID", IsForeignKey=true)]
		public Element Element
		{
			get
			{
				return this._Element.Entity;
			}
			set
			{
				Element previousValue = this._Element.Entity;
				if (((previousValue != value) 
							|| (this._Element.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Element.Entity = null;
						// Element's Areas collection is updated on the old parent so both sides
						// stay consistent after the move.
						previousValue.Areas.Remove(this);
					}
					this._Element.Entity = value;
					if ((value != null))
					{
						value.Areas.Add(this);
						// Writing the field directly avoids the Element_ID setter, which would
						// throw now that the reference has a value.
						this._Element_ID = value.Element_ID;
					}
					else
					{
						// Element_ID is a non-nullable int, so detaching sets it to 0 rather than
						// null, and the Area's primary key becomes (Area_ID, 0).
						this._Element_ID = default(int);
					}
					this.SendPropertyChanged("Element");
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
		
		private void attach_BorderPoints(BorderPoint entity)
		{
			// The Area raises its own changing notice before the BorderPoint is linked, so a
			// tracker records the parent as well as the child.
			this.SendPropertyChanging();
			// Goes through BorderPoint.Area's setter, which copies this Area's Area_ID and
			// Element_ID into the child's key fields.
			entity.Area = this;
		}
		
		private void detach_BorderPoints(BorderPoint entity)
		{
			this.SendPropertyChanging();
			// Setting null through the setter clears both of the child's key parts.
			entity.Area = null;
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.SystemCoordinates")]
	public partial class SystemCoordinate : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Identity primary key that Area.SystemCoordinate_ID refers to; AutoSync.OnInsert fills it
		/// in after insert.
		/// </summary>
		private int _SystemCoordinate_ID;
		
		private string _SystemCoordinate_Code;
		
		private string _SystemCoordinate_Name;
		
		private string _SystemCoordinate_Info;
		
		private System.Nullable<int> _SystemCoordinate_Enable;
		
		private string _SystemCoordinate_Standart;
		
		private string _SystemCoordinate_Unit;
		
		private string _SystemCoordinate_WorkUnit;
		
		private EntitySet<Area> _Areas;
		
		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void OnSystemCoordinate_IDChanging(int value);
		partial void OnSystemCoordinate_IDChanged();
		partial void OnSystemCoordinate_CodeChanging(string value);
		partial void OnSystemCoordinate_CodeChanged();
		partial void OnSystemCoordinate_NameChanging(string value);
		partial void OnSystemCoordinate_NameChanged();
		partial void OnSystemCoordinate_InfoChanging(string value);
		partial void OnSystemCoordinate_InfoChanged();
		partial void OnSystemCoordinate_EnableChanging(System.Nullable<int> value);
		partial void OnSystemCoordinate_EnableChanged();
		partial void OnSystemCoordinate_StandartChanging(string value);
		partial void OnSystemCoordinate_StandartChanged();
		partial void OnSystemCoordinate_UnitChanging(string value);
		partial void OnSystemCoordinate_UnitChanged();
		partial void OnSystemCoordinate_WorkUnitChanging(string value);
		partial void OnSystemCoordinate_WorkUnitChanged();
		#endregion

		public SystemCoordinate()
		{
			// Adding an Area to this set links it back through Area.SystemCoordinate, which copies
			// SystemCoordinate_ID into the Area.
			this._Areas = new EntitySet<Area>(new Action<Area>(this.attach_Areas), new Action<Area>(this.detach_Areas));
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SystemCoordinate_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int SystemCoordinate_ID
		{
			get
			{
				return this._SystemCoordinate_ID;
			}
			set
			{
				if ((this._SystemCoordinate_ID != value))
				{
					this.OnSystemCoordinate_IDChanging(value);
					this.SendPropertyChanging();
					this._SystemCoordinate_ID = value;
					this.SendPropertyChanged("SystemCoordinate_ID");
					this.OnSystemCoordinate_IDChanged();
				}
			}
		}
		
		/// <summary>
		/// The setter does no length check; the 250-character limit appears only in the column
		/// mapping.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SystemCoordinate_Code", DbType="NVarChar(250)")]
		public string SystemCoordinate_Code
		{
			get
			{
				return this._SystemCoordinate_Code;
			}
			set
			{
				// String != compares contents, so assigning an equal string held in another
				// instance raises no events.
				if ((this._SystemCoordinate_Code != value))
				{
					this.OnSystemCoordinate_CodeChanging(value);
					this.SendPropertyChanging();
					this._SystemCoordinate_Code = value;
					this.SendPropertyChanged("SystemCoordinate_Code");
					this.OnSystemCoordinate_CodeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SystemCoordinate_Name", DbType="NVarChar(250)")]
		public string SystemCoordinate_Name
		{
			get
			{
				return this._SystemCoordinate_Name;
			}
			set
			{
				if ((this._SystemCoordinate_Name != value))
				{
					this.OnSystemCoordinate_NameChanging(value);
					this.SendPropertyChanging();
					this._SystemCoordinate_Name = value;
					this.SendPropertyChanged("SystemCoordinate_Name");
					this.OnSystemCoordinate_NameChanged();
				}
			}
		}
		
		/// <summary>
		/// Info and Standart allow 2000 characters, while the other text columns allow 250.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SystemCoordinate_Info", DbType="NVarChar(2000)")]
		public string SystemCoordinate_Info
		{
			get
			{
				return this._SystemCoordinate_Info;
			}
			set
			{
				if ((this._SystemCoordinate_Info != value))
				{
					this.OnSystemCoordinate_InfoChanging(value);
					this.SendPropertyChanging();
					this._SystemCoordinate_Info = value;
					this.SendPropertyChanged("SystemCoordinate_Info");
					this.OnSystemCoordinate_InfoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SystemCoordinate_Enable", DbType="Int")]
		public Nullable<int> SystemCoordinate_Enable
		{
			get
			{
				return this._SystemCoordinate_Enable;
			}
			set
			{
				if ((this._SystemCoordinate_Enable != value))
				{
					this.OnSystemCoordinate_EnableChanging(value);
					this.SendPropertyChanging();
					this._SystemCoordinate_Enable = value;
					this.SendPropertyChanged("SystemCoordinate_Enable");
					this.OnSystemCoordinate_EnableChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SystemCoordinate_Standart", DbType="NVarChar(2000)")]
		public string SystemCoordinate_Standart
		{
			get
			{
				return this._SystemCoordinate_Standart;
			}
			set
			{
				if ((this._SystemCoordinate_Standart != value))
				{
					this.OnSystemCoordinate_StandartChanging(value);
					this.SendPropertyChanging();
					this._SystemCoordinate_Standart = value;
					this.SendPropertyChanged("SystemCoordinate_Standart");
					this.OnSystemCoordinate_StandartChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SystemCoordinate_Unit", DbType="NVarChar(250)")]
		public string SystemCoordinate_Unit
		{
			get
			{
				return this._SystemCoordinate_Unit;
			}
			set
			{
				if ((this._SystemCoordinate_Unit != value))
				{
					this.OnSystemCoordinate_UnitChanging(value);
					this.SendPropertyChanging();
					this._SystemCoordinate_Unit = value;
					this.SendPropertyChanged("SystemCoordinate_Unit");
					this.OnSystemCoordinate_UnitChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SystemCoordinate_WorkUnit", DbType="NVarChar(250)")]
		public string SystemCoordinate_WorkUnit
		{
			get
			{
				return this._SystemCoordinate_WorkUnit;
			}
			set
			{
				if ((this._SystemCoordinate_WorkUnit != value))
				{
					this.OnSystemCoordinate_WorkUnitChanging(value);
					this.SendPropertyChanging();
					this._SystemCoordinate_WorkUnit = value;
					this.SendPropertyChanged("SystemCoordinate_WorkUnit");
					this.OnSystemCoordinate_WorkUnitChanged();
				}
			}
		}
		
		/// <summary>
		/// The inverse side of Area.SystemCoordinate; the foreign key column is on Area.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="SystemCoordinate_Area", Storage="_Areas", ThisKey="SystemCoordinate_ID", OtherKey="SystemCoordinate_ID")]
		public EntitySet<Area> Areas
		{
			get
			{
				return this._Areas;
			}
			set
			{
				// Assign keeps the same set object, so attach_Areas and detach_Areas still run for
				// items entering or leaving it.
				this._Areas.Assign(value);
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
		
		private void attach_Areas(Area entity)
		{
			this.SendPropertyChanging();
			// Runs Area.SystemCoordinate's setter, which removes the Area from any previous
			// SystemCoordinate's Areas and copies this key into it.
			entity.SystemCoordinate = this;
		}
		
		private void detach_Areas(Area entity)
		{
			this.SendPropertyChanging();
			// Clearing through the setter leaves the Area's SystemCoordinate_ID null.
			entity.SystemCoordinate = null;
		}
	}
}
#pragma warning restore 1591
