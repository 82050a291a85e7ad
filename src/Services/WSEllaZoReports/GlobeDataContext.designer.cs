#pragma warning disable 1591

namespace Navigator.Brivetia.Services.WSEllaZoReports
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Data.Common;
	using System.Configuration;
	using System.Reflection;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="Globe")]
	public partial class GlobeDataContext : System.Data.Linq.DataContext
	{
		
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
		public GlobeDataContext(string connection) : 
				base(CreateConnection(connection), mappingSource)
		{
		}
		
		/// <summary>
		/// The ADO.NET provider is named by the appSettings key DataProvider (an invariant name
		/// registered in DbProviderFactories); without it the connection is MS SQL Server's.
		/// </summary>
		internal static IDbConnection CreateConnection(string connection)
		{
			DbConnection theConnection = DbProviderFactories.GetFactory(ConfigurationManager.AppSettings["DataProvider"] ?? "System.Data.SqlClient").CreateConnection();
			theConnection.ConnectionString = connection;
			return theConnection;
		}
		
		public System.Data.Linq.Table<Element> Elements
		{
			get
			{
				return this.GetTable<Element>();
			}
		}
		
		public System.Data.Linq.Table<Car> Cars
		{
			get
			{
				return this.GetTable<Car>();
			}
		}
		
		public System.Data.Linq.Table<Area> Areas
		{
			get
			{
				return this.GetTable<Area>();
			}
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Car_GetSourceByGarageNumberExt")]
		public System.Nullable<int> Car_GetSourceByGarageNumberExt([global::System.Data.Linq.Mapping.ParameterAttribute(Name="GarageNumber", DbType="NVarChar(250)")] string garageNumber, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="UserName", DbType="NVarChar(250)")] string userName)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), garageNumber, userName);
			return ((System.Nullable<int>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Car_GetElementIDByGarageNumber")]
		public System.Nullable<int> Car_GetElementIDByGarageNumber([global::System.Data.Linq.Mapping.ParameterAttribute(Name="GarageNumber", DbType="NVarChar(250)")] string garageNumber)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), garageNumber);
			return ((System.Nullable<int>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Access_IsElementAvailableExt")]
		public System.Nullable<int> Access_IsElementAvailableExt([global::System.Data.Linq.Mapping.ParameterAttribute(Name="ElementID", DbType="Int")] System.Nullable<int> elementID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="UserName", DbType="NVarChar(250)")] string userName)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), elementID, userName);
			return ((System.Nullable<int>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Access_SelectRelationEntitiesByCode")]
		public ISingleResult<Access_SelectRelationEntitiesByCodeResult> Access_SelectRelationEntitiesByCode([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UserName", DbType="NVarChar(250)")] string userName, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="RelationCode", DbType="NVarChar(250)")] string relationCode, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ElementID", DbType="Int")] System.Nullable<int> elementID)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), userName, relationCode, elementID);
			return ((ISingleResult<Access_SelectRelationEntitiesByCodeResult>)(result.ReturnValue));
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Cars")]
	public class Car : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Car_ID;
		
		private int _Element_ID;
		
		private string _Car_GarageNumber;
		
		private System.Nullable<int> _Car_SourceNumber;
		
		private string _Car_Marka;
		
		private string _Car_RegCode;
		
		private int _Car_SpeedLimit;
		
		private EntityRef<Element> _Element;
		
		public Car()
		{
			this._Element = default(EntityRef<Element>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Car_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int Car_ID
		{
			get
			{
				return this._Car_ID;
			}
			set
			{
				if ((this._Car_ID != value))
				{
					this.SendPropertyChanging();
					this._Car_ID = value;
					this.SendPropertyChanged("Car_ID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Element_ID", DbType="Int NOT NULL")]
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
					this.SendPropertyChanging();
					this._Element_ID = value;
					this.SendPropertyChanged("Element_ID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Car_GarageNumber", DbType="NVarChar(250)")]
		public string Car_GarageNumber
		{
			get
			{
				return this._Car_GarageNumber;
			}
			set
			{
				if ((this._Car_GarageNumber != value))
				{
					this.SendPropertyChanging();
					this._Car_GarageNumber = value;
					this.SendPropertyChanged("Car_GarageNumber");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Car_SourceNumber", DbType="Int")]
		public System.Nullable<int> Car_SourceNumber
		{
			get
			{
				return this._Car_SourceNumber;
			}
			set
			{
				if ((this._Car_SourceNumber != value))
				{
					this.SendPropertyChanging();
					this._Car_SourceNumber = value;
					this.SendPropertyChanged("Car_SourceNumber");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Car_Marka", DbType="NVarChar(250)")]
		public string Car_Marka
		{
			get
			{
				return this._Car_Marka;
			}
			set
			{
				if ((this._Car_Marka != value))
				{
					this.SendPropertyChanging();
					this._Car_Marka = value;
					this.SendPropertyChanged("Car_Marka");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Car_RegCode", DbType="NVarChar(250)")]
		public string Car_RegCode
		{
			get
			{
				return this._Car_RegCode;
			}
			set
			{
				if ((this._Car_RegCode != value))
				{
					this.SendPropertyChanging();
					this._Car_RegCode = value;
					this.SendPropertyChanged("Car_RegCode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Car_SpeedLimit", DbType="Int NOT NULL")]
		public int Car_SpeedLimit
		{
			get
			{
				return this._Car_SpeedLimit;
			}
			set
			{
				if ((this._Car_SpeedLimit != value))
				{
					this.SendPropertyChanging();
					this._Car_SpeedLimit = value;
					this.SendPropertyChanged("Car_SpeedLimit");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Element_Car", Storage="_Element", ThisKey="Element_ID", OtherKey="Element_ID", IsForeignKey=true)]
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
						previousValue.Cars.Remove(this);
					}
					this._Element.Entity = value;
					if ((value != null))
					{
						value.Cars.Add(this);
						this._Element_ID = value.Element_ID;
					}
					else
					{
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
	}
}
#pragma warning restore 1591
