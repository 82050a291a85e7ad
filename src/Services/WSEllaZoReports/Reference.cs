namespace Navigator.Brivetia.Services.WSEllaZoReports {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.1432")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:Navigator:Common:CommonTypes:1.0")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FuelStatisticsQueryType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FuelStatisticsResultType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RunStatisticsResultType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CarStatisticsResultType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BaseReferenceDocument))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BaseCredentialsDocument))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BaseReferenceResultDocument))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RunStatisticsQueryType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CarStatisticsQueryType))]
    public class BaseDocument {
        
        private string documentIDField;
        
        private System.DateTime documentDateTimeField;
        
        public string DocumentID {
            get {
                return this.documentIDField;
            }
            set {
                this.documentIDField = value;
            }
        }
        
        public System.DateTime DocumentDateTime {
            get {
                return this.documentDateTimeField;
            }
            set {
                this.documentDateTimeField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.1432")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:Navigator:Common:CommonTypes:1.0")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BaseCredentialsDocument))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FuelStatisticsQueryType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RunStatisticsQueryType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CarStatisticsQueryType))]
    public class BaseReferenceDocument : BaseDocument {
        
        private string referenceDocumentIDField;
        
        public string ReferenceDocumentID {
            get {
                return this.referenceDocumentIDField;
            }
            set {
                this.referenceDocumentIDField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.1432")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:Navigator:Common:CommonTypes:1.0")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FuelStatisticsQueryType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RunStatisticsQueryType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CarStatisticsQueryType))]
    public class BaseCredentialsDocument : BaseReferenceDocument {
        
        private Credentials credentialField;
        
        public Credentials Credential {
            get {
                return this.credentialField;
            }
            set {
                this.credentialField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.1432")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:Navigator:Brivetia:Interface:Web:Report:EllaZo:1.0")]
    public class CarStatisticsQueryType : BaseCredentialsDocument {
        
        private string[] carsField;
        
        private int minimumStopDurationField;
        
        private int minimumMovingSpeedField;
        
        private PeriodTime periodField;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("GarrageNumber", IsNullable=false)]
        public string[] Cars {
            get {
                return this.carsField;
            }
            set {
                this.carsField = value;
            }
        }
        
        public int MinimumStopDuration {
            get {
                return this.minimumStopDurationField;
            }
            set {
                this.minimumStopDurationField = value;
            }
        }
        
        public int MinimumMovingSpeed {
            get {
                return this.minimumMovingSpeedField;
            }
            set {
                this.minimumMovingSpeedField = value;
            }
        }
        
        public PeriodTime Period {
            get {
                return this.periodField;
            }
            set {
                this.periodField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.1432")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:Navigator:Common:CommonTypes:1.0")]
    public class PeriodTime {
        
        private System.DateTime beginPeriodField;
        
        private System.DateTime endPeriodField;
        
        public System.DateTime BeginPeriod {
            get {
                return this.beginPeriodField;
            }
            set {
                this.beginPeriodField = value;
            }
        }
        
        public System.DateTime EndPeriod {
            get {
                return this.endPeriodField;
            }
            set {
                this.endPeriodField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.1432")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:Navigator:Brivetia:Interface:Web:Report:EllaZo:1.0")]
    public class SensorStatisticType {
        
        private int turnOnDurationField;
        
        private int turnOffDurationField;
        
        private int inAccessibleDurationField;
        
        public int TurnOnDuration {
            get {
                return this.turnOnDurationField;
            }
            set {
                this.turnOnDurationField = value;
            }
        }
        
        public int TurnOffDuration {
            get {
                return this.turnOffDurationField;
            }
            set {
                this.turnOffDurationField = value;
            }
        }
        
        public int InAccessibleDuration {
            get {
                return this.inAccessibleDurationField;
            }
            set {
                this.inAccessibleDurationField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.1432")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:Navigator:Brivetia:Interface:Web:Report:EllaZo:1.0")]
    public class FuelStatisticsItemType {
        
        private decimal sheduleFuelConsumptionField;
        
        private decimal operationFuelConsumptionField;
        
        private decimal routeSheduleFuelConsumptionField;
        
        private decimal routeOperationFuelConsumptionField;
        
        private decimal garageSheduleFuelConsumptionField;
        
        private decimal garageOperationFuelConsumptionField;
        
        private SensorStatisticType engineStatisticField;
        
        private SensorStatisticType routeEngineStatisticField;
        
        private SensorStatisticType garageEngineStatisticField;
        
        private string garageNumberField;
        
        private string routeNameField;
        
        public decimal SheduleFuelConsumption {
            get {
                return this.sheduleFuelConsumptionField;
            }
            set {
                this.sheduleFuelConsumptionField = value;
            }
        }
        
        public decimal OperationFuelConsumption {
            get {
                return this.operationFuelConsumptionField;
            }
            set {
                this.operationFuelConsumptionField = value;
            }
        }
        
        public decimal RouteSheduleFuelConsumption {
            get {
                return this.routeSheduleFuelConsumptionField;
            }
            set {
                this.routeSheduleFuelConsumptionField = value;
            }
        }
        
        public decimal RouteOperationFuelConsumption {
            get {
                return this.routeOperationFuelConsumptionField;
            }
            set {
                this.routeOperationFuelConsumptionField = value;
            }
        }
        
        public decimal GarageSheduleFuelConsumption {
            get {
                return this.garageSheduleFuelConsumptionField;
            }
            set {
                this.garageSheduleFuelConsumptionField = value;
            }
        }
        
        public decimal GarageOperationFuelConsumption {
            get {
                return this.garageOperationFuelConsumptionField;
            }
            set {
                this.garageOperationFuelConsumptionField = value;
            }
        }
        
        public SensorStatisticType EngineStatistic {
            get {
                return this.engineStatisticField;
            }
            set {
                this.engineStatisticField = value;
            }
        }
        
        public SensorStatisticType RouteEngineStatistic {
            get {
                return this.routeEngineStatisticField;
            }
            set {
                this.routeEngineStatisticField = value;
            }
        }
        
        public SensorStatisticType GarageEngineStatistic {
            get {
                return this.garageEngineStatisticField;
            }
            set {
                this.garageEngineStatisticField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string GarageNumber {
            get {
                return this.garageNumberField;
            }
            set {
                this.garageNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RouteName {
            get {
                return this.routeNameField;
            }
            set {
                this.routeNameField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.1432")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:Navigator:Brivetia:Interface:Web:Report:EllaZo:1.0")]
    public class GarageEventType {
        
        private System.DateTime eventDateTimeField;
        
        private string garageNameField;
        
        public System.DateTime EventDateTime {
            get {
                return this.eventDateTimeField;
            }
            set {
                this.eventDateTimeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string GarageName {
            get {
                return this.garageNameField;
            }
            set {
                this.garageNameField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.1432")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:Navigator:Brivetia:Interface:Web:Report:EllaZo:1.0")]
    public class SpeedStatisticType {
        
        private int sheduleSpeedField;
        
        private int operationSpeedField;
        
        private int maxSpeedField;
        
        public int SheduleSpeed {
            get {
                return this.sheduleSpeedField;
            }
            set {
                this.sheduleSpeedField = value;
            }
        }
        
        public int OperationSpeed {
            get {
                return this.operationSpeedField;
            }
            set {
                this.operationSpeedField = value;
            }
        }
        
        public int MaxSpeed {
            get {
                return this.maxSpeedField;
            }
            set {
                this.maxSpeedField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.1432")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:Navigator:Brivetia:Interface:Web:Report:EllaZo:1.0")]
    public class TripStatisticsType {
        
        private int durationField;
        
        private int distanceField;
        
        private SpeedStatisticType speedStatisticsField;
        
        private GarageEventType garageDepartureField;
        
        private GarageEventType garageArrivalField;
        
        public int Duration {
            get {
                return this.durationField;
            }
            set {
                this.durationField = value;
            }
        }
        
        public int Distance {
            get {
                return this.distanceField;
            }
            set {
                this.distanceField = value;
            }
        }
        
        public SpeedStatisticType SpeedStatistics {
            get {
                return this.speedStatisticsField;
            }
            set {
                this.speedStatisticsField = value;
            }
        }
        
        public GarageEventType GarageDeparture {
            get {
                return this.garageDepartureField;
            }
            set {
                this.garageDepartureField = value;
            }
        }
        
        public GarageEventType GarageArrival {
            get {
                return this.garageArrivalField;
            }
            set {
                this.garageArrivalField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.1432")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:Navigator:Brivetia:Interface:Web:Report:EllaZo:1.0")]
    public class RunStatisticsItemType {
        
        private string[] garagesField;
        
        private System.DateTime startWorkingField;
        
        private System.DateTime startMovingField;
        
        private System.DateTime stopMovingField;
        
        private System.DateTime stopWorkingField;
        
        private int moveDurationField;
        
        private int shortStopDurationField;
        
        private int longStopDurationField;
        
        private TripStatisticsType[] tripsField;
        
        private int fullDistanceField;
        
        private int speedExcessDistanceField;
        
        private int engineDistanceField;
        
        private SpeedStatisticType speedStatisticsField;
        
        private int inGarageDistanceField;
        
        private string garageNumberField;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("AreaName", IsNullable=false)]
        public string[] Garages {
            get {
                return this.garagesField;
            }
            set {
                this.garagesField = value;
            }
        }
        
        public System.DateTime StartWorking {
            get {
                return this.startWorkingField;
            }
            set {
                this.startWorkingField = value;
            }
        }
        
        public System.DateTime StartMoving {
            get {
                return this.startMovingField;
            }
            set {
                this.startMovingField = value;
            }
        }
        
        public System.DateTime StopMoving {
            get {
                return this.stopMovingField;
            }
            set {
                this.stopMovingField = value;
            }
        }
        
        public System.DateTime StopWorking {
            get {
                return this.stopWorkingField;
            }
            set {
                this.stopWorkingField = value;
            }
        }
        
        public int MoveDuration {
            get {
                return this.moveDurationField;
            }
            set {
                this.moveDurationField = value;
            }
        }
        
        public int ShortStopDuration {
            get {
                return this.shortStopDurationField;
            }
            set {
                this.shortStopDurationField = value;
            }
        }
        
        public int LongStopDuration {
            get {
                return this.longStopDurationField;
            }
            set {
                this.longStopDurationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("TripStatistics", IsNullable=false)]
        public TripStatisticsType[] Trips {
            get {
                return this.tripsField;
            }
            set {
                this.tripsField = value;
            }
        }
        
        public int FullDistance {
            get {
                return this.fullDistanceField;
            }
            set {
                this.fullDistanceField = value;
            }
        }
        
        public int SpeedExcessDistance {
            get {
                return this.speedExcessDistanceField;
            }
            set {
                this.speedExcessDistanceField = value;
            }
        }
        
        public int EngineDistance {
            get {
                return this.engineDistanceField;
            }
            set {
                this.engineDistanceField = value;
            }
        }
        
        public SpeedStatisticType SpeedStatistics {
            get {
                return this.speedStatisticsField;
            }
            set {
                this.speedStatisticsField = value;
            }
        }
        
        public int InGarageDistance {
            get {
                return this.inGarageDistanceField;
            }
            set {
                this.inGarageDistanceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string GarageNumber {
            get {
                return this.garageNumberField;
            }
            set {
                this.garageNumberField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.1432")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:Navigator:Brivetia:Interface:Web:Report:EllaZo:1.0")]
    public class CarStatisticsItemType {
        
        private System.DateTime startMovingField;
        
        private System.DateTime stopMovingField;
        
        private int workDurationField;
        
        private int stopDurationField;
        
        private int carMaxSpeedField;
        
        private int carAverageSpeedField;
        
        private int carDistanseField;
        
        private decimal fuelConsumptionField;
        
        private string garageNumberField;
        
        public System.DateTime StartMoving {
            get {
                return this.startMovingField;
            }
            set {
                this.startMovingField = value;
            }
        }
        
        public System.DateTime StopMoving {
            get {
                return this.stopMovingField;
            }
            set {
                this.stopMovingField = value;
            }
        }
        
        public int WorkDuration {
            get {
                return this.workDurationField;
            }
            set {
                this.workDurationField = value;
            }
        }
        
        public int StopDuration {
            get {
                return this.stopDurationField;
            }
            set {
                this.stopDurationField = value;
            }
        }
        
        public int CarMaxSpeed {
            get {
                return this.carMaxSpeedField;
            }
            set {
                this.carMaxSpeedField = value;
            }
        }
        
        public int CarAverageSpeed {
            get {
                return this.carAverageSpeedField;
            }
            set {
                this.carAverageSpeedField = value;
            }
        }
        
        public int CarDistanse {
            get {
                return this.carDistanseField;
            }
            set {
                this.carDistanseField = value;
            }
        }
        
        public decimal FuelConsumption {
            get {
                return this.fuelConsumptionField;
            }
            set {
                this.fuelConsumptionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string GarageNumber {
            get {
                return this.garageNumberField;
            }
            set {
                this.garageNumberField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.1432")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:Navigator:Common:CommonTypes:1.0")]
    public class QueryResult {
        
        private string codeField;
        
        private string sourceField;
        
        private string commentField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Code {
            get {
                return this.codeField;
            }
            set {
                this.codeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Source {
            get {
                return this.sourceField;
            }
            set {
                this.sourceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Comment {
            get {
                return this.commentField;
            }
            set {
                this.commentField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.1432")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:Navigator:Common:CommonTypes:1.0")]
    public class Credentials {
        
        private string userNameField;
        
        private string passwordField;
        
        public string UserName {
            get {
                return this.userNameField;
            }
            set {
                this.userNameField = value;
            }
        }
        
        public string Password {
            get {
                return this.passwordField;
            }
            set {
                this.passwordField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.1432")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:Navigator:Common:CommonTypes:1.0")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FuelStatisticsResultType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RunStatisticsResultType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CarStatisticsResultType))]
    public class BaseReferenceResultDocument : BaseDocument {
        
        private string referenceDocumentIDField;
        
        private QueryResult[] resultsField;
        
        public string ReferenceDocumentID {
            get {
                return this.referenceDocumentIDField;
            }
            set {
                this.referenceDocumentIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Result", IsNullable=false)]
        public QueryResult[] Results {
            get {
                return this.resultsField;
            }
            set {
                this.resultsField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.1432")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:Navigator:Brivetia:Interface:Web:Report:EllaZo:1.0")]
    public class FuelStatisticsResultType : BaseReferenceResultDocument {
        
        private FuelStatisticsItemType[] statisticsField;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Item", IsNullable=false)]
        public FuelStatisticsItemType[] Statistics {
            get {
                return this.statisticsField;
            }
            set {
                this.statisticsField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.1432")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:Navigator:Brivetia:Interface:Web:Report:EllaZo:1.0")]
    public class RunStatisticsResultType : BaseReferenceResultDocument {
        
        private RunStatisticsItemType[] statisticsField;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Item", IsNullable=false)]
        public RunStatisticsItemType[] Statistics {
            get {
                return this.statisticsField;
            }
            set {
                this.statisticsField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.1432")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:Navigator:Brivetia:Interface:Web:Report:EllaZo:1.0")]
    public class CarStatisticsResultType : BaseReferenceResultDocument {
        
        private CarStatisticsItemType[] carStatisticsItemsField;
        
        [System.Xml.Serialization.XmlElementAttribute("CarStatisticsItems")]
        public CarStatisticsItemType[] CarStatisticsItems {
            get {
                return this.carStatisticsItemsField;
            }
            set {
                this.carStatisticsItemsField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.1432")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:Navigator:Brivetia:Interface:Web:Report:EllaZo:1.0")]
    public class FuelStatisticsQueryType : BaseCredentialsDocument {
        
        private string[] carsField;
        
        private PeriodTime periodField;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("GarrageNumber", IsNullable=false)]
        public string[] Cars {
            get {
                return this.carsField;
            }
            set {
                this.carsField = value;
            }
        }
        
        public PeriodTime Period {
            get {
                return this.periodField;
            }
            set {
                this.periodField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.1432")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:Navigator:Brivetia:Interface:Web:Report:EllaZo:1.0")]
    public class RunStatisticsQueryType : BaseCredentialsDocument {
        
        private string[] carsField;
        
        private PeriodTime periodField;
        
        private int minimumMovingSpeedField;
        
        private int minimumStopDurationField;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("GarrageNumber", IsNullable=false)]
        public string[] Cars {
            get {
                return this.carsField;
            }
            set {
                this.carsField = value;
            }
        }
        
        public PeriodTime Period {
            get {
                return this.periodField;
            }
            set {
                this.periodField = value;
            }
        }
        
        public int MinimumMovingSpeed {
            get {
                return this.minimumMovingSpeedField;
            }
            set {
                this.minimumMovingSpeedField = value;
            }
        }
        
        public int MinimumStopDuration {
            get {
                return this.minimumStopDurationField;
            }
            set {
                this.minimumStopDurationField = value;
            }
        }
    }
}
