#pragma warning disable 1591

namespace Navigator.Brivetia.Services.WSEllaZoReports
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Reflection;
	using System;

	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="Universal")]
	public partial class UniversalDataContext : System.Data.Linq.DataContext
	{
		
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
		public UniversalDataContext(string connection) : 
				base(GlobeDataContext.CreateConnection(connection), mappingSource)
		{
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.ASKA_SelectPeriod")]
		public ISingleResult<ASKA_SelectPeriodResult> ASKA_SelectPeriod([global::System.Data.Linq.Mapping.ParameterAttribute(Name="SourceID", DbType="Int")] System.Nullable<int> sourceID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="BeginPeriod", DbType="DateTime")] System.Nullable<System.DateTime> beginPeriod, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="EndPeriod", DbType="DateTime")] System.Nullable<System.DateTime> endPeriod)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), sourceID, beginPeriod, endPeriod);
			return ((ISingleResult<ASKA_SelectPeriodResult>)(result.ReturnValue));
		}
	}
	
	/// <summary>
	/// One position of a terminal. Position_Speed is in knots; Position_GPSStatus holds the bits
	/// of ASKA_GPS_Status; Position_EngineLine is the state of the engine line (LineGuardZoneState).
	/// </summary>
	public class ASKA_SelectPeriodResult
	{
		
		private System.Guid _Position_GUID;
		
		private System.DateTime _Position_EventTime;
		
		private decimal _Position_Latitude;
		
		private decimal _Position_Longitude;
		
		private decimal _Position_Speed;
		
		private int _Position_Direction;
		
		private int _Position_GPSStatus;
		
		private int _Position_EngineLine;
		
		public ASKA_SelectPeriodResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Position_GUID", DbType="UniqueIdentifier NOT NULL")]
		public System.Guid Position_GUID
		{
			get
			{
				return this._Position_GUID;
			}
			set
			{
				if ((this._Position_GUID != value))
				{
					this._Position_GUID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Position_EventTime", DbType="DateTime NOT NULL")]
		public System.DateTime Position_EventTime
		{
			get
			{
				return this._Position_EventTime;
			}
			set
			{
				if ((this._Position_EventTime != value))
				{
					this._Position_EventTime = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Position_Latitude", DbType="Decimal(22,10) NOT NULL")]
		public decimal Position_Latitude
		{
			get
			{
				return this._Position_Latitude;
			}
			set
			{
				if ((this._Position_Latitude != value))
				{
					this._Position_Latitude = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Position_Longitude", DbType="Decimal(22,10) NOT NULL")]
		public decimal Position_Longitude
		{
			get
			{
				return this._Position_Longitude;
			}
			set
			{
				if ((this._Position_Longitude != value))
				{
					this._Position_Longitude = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Position_Speed", DbType="Decimal(22,10) NOT NULL")]
		public decimal Position_Speed
		{
			get
			{
				return this._Position_Speed;
			}
			set
			{
				if ((this._Position_Speed != value))
				{
					this._Position_Speed = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Position_Direction", DbType="Int NOT NULL")]
		public int Position_Direction
		{
			get
			{
				return this._Position_Direction;
			}
			set
			{
				if ((this._Position_Direction != value))
				{
					this._Position_Direction = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Position_GPSStatus", DbType="Int NOT NULL")]
		public int Position_GPSStatus
		{
			get
			{
				return this._Position_GPSStatus;
			}
			set
			{
				if ((this._Position_GPSStatus != value))
				{
					this._Position_GPSStatus = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Position_EngineLine", DbType="Int NOT NULL")]
		public int Position_EngineLine
		{
			get
			{
				return this._Position_EngineLine;
			}
			set
			{
				if ((this._Position_EngineLine != value))
				{
					this._Position_EngineLine = value;
				}
			}
		}
			}
}
#pragma warning restore 1591
