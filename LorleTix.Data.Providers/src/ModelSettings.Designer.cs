#pragma warning disable 1591

using System;

namespace LorleTix.Data.Providers {
    
    
    /// <summary>
    /// There are no comments for LorleTixWifiEntities in the schema.
    /// </summary>
    public class LorleTixWifiEntities : global::System.Data.Objects.ObjectContext
    {
        #region Constructors
    
        /// <summary>
        /// Initializes a new LorleTixWifiEntities object using the connection string found in the 'LorleTixWifiEntities' section of the application configuration file.
        /// </summary>
        public LorleTixWifiEntities() : 
                base("name=LorleTix.Data.ProvidersConnectionString", "LorleTixWifiEntities")
        {
            this.ContextOptions.LazyLoadingEnabled = true;
        }
    
        /// <summary>
        /// Initialize a new LorleTixWifiEntities object.
        /// </summary>
        public LorleTixWifiEntities(string connectionString) : 
                base(connectionString, "LorleTixWifiEntities")
        {
            this.ContextOptions.LazyLoadingEnabled = true;
        }
    
        /// <summary>
        /// Initialize a new LorleTixWifiEntities object.
        /// </summary>
        public LorleTixWifiEntities(global::System.Data.EntityClient.EntityConnection connection) : 
                base(connection, "LorleTixWifiEntities")
        {
            this.ContextOptions.LazyLoadingEnabled = true;
        }
        #endregion
        #region ObjectSet Properties
        /// <summary>
        /// There are no comments for LorleTixCooks in the schema.
        /// </summary>
        public global::System.Data.Objects.ObjectSet<LorleTixCook> LorleTixCooks
        {
            get
            {
                if ((_LorleTixCooks == null))
                {
                    _LorleTixCooks = base.CreateObjectSet<LorleTixCook>("LorleTixCooks");
                }
                return _LorleTixCooks;
            }
        }
        private global::System.Data.Objects.ObjectSet<LorleTixCook> _LorleTixCooks;
        /// <summary>
        /// There are no comments for LorleTixSettings in the schema.
        /// </summary>
        public global::System.Data.Objects.ObjectSet<LorleTixSetting> LorleTixSettings
        {
            get
            {
                if ((_LorleTixSettings == null))
                {
                    _LorleTixSettings = base.CreateObjectSet<LorleTixSetting>("LorleTixSettings");
                }
                return _LorleTixSettings;
            }
        }
        private global::System.Data.Objects.ObjectSet<LorleTixSetting> _LorleTixSettings;
        /// <summary>
        /// There are no comments for AnnotationSeries in the schema.
        /// </summary>
        public global::System.Data.Objects.ObjectSet<AnnotationSery> AnnotationSeries
        {
            get
            {
                if ((_AnnotationSeries == null))
                {
                    _AnnotationSeries = base.CreateObjectSet<AnnotationSery>("AnnotationSeries");
                }
                return _AnnotationSeries;
            }
        }
        private global::System.Data.Objects.ObjectSet<AnnotationSery> _AnnotationSeries;
        /// <summary>
        /// There are no comments for LorleTixCookData in the schema.
        /// </summary>
        public global::System.Data.Objects.ObjectSet<LorleTixCookDatum> LorleTixCookData
        {
            get
            {
                if ((_LorleTixCookData == null))
                {
                    _LorleTixCookData = base.CreateObjectSet<LorleTixCookDatum>("LorleTixCookData");
                }
                return _LorleTixCookData;
            }
        }
        private global::System.Data.Objects.ObjectSet<LorleTixCookDatum> _LorleTixCookData;
        #endregion
        #region AddTo Methods
        /// <summary>
        /// Deprecated Method for adding a new object to the LorleTixCooks EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToLorleTixCooks(LorleTixCook lorleTixCook)
        {
            base.AddObject("LorleTixCooks", lorleTixCook);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the LorleTixSettings EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToLorleTixSettings(LorleTixSetting lorleTixSetting)
        {
            base.AddObject("LorleTixSettings", lorleTixSetting);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the AnnotationSeries EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToAnnotationSeries(AnnotationSery annotationSery)
        {
            base.AddObject("AnnotationSeries", annotationSery);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the LorleTixCookData EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToLorleTixCookData(LorleTixCookDatum lorleTixCookDatum)
        {
            base.AddObject("LorleTixCookData", lorleTixCookDatum);
        }

        #endregion
    }
    

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="LorleTix.Data.Providers", Name="LorleTixCook")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public class LorleTixCook : global::System.Data.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Create a new LorleTixCook object.
        /// </summary>
        /// <param name="lorleTixCooksId">Initial value of the LorleTixCooksId property.</param>
        /// <param name="createDate">Initial value of the CreateDate property.</param>
        /// <param name="cookName">Initial value of the CookName property.</param>
        public static LorleTixCook CreateLorleTixCook(int lorleTixCooksId, global::System.DateTime createDate, string cookName)
        {
            LorleTixCook lorleTixCook = new LorleTixCook();
            lorleTixCook.LorleTixCooksId = lorleTixCooksId;
            lorleTixCook.CreateDate = createDate;
            lorleTixCook.CookName = cookName;
            return lorleTixCook;
        }
        #region Primitive Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public int LorleTixCooksId
        {
            get
            {
                return _LorleTixCooksId;
            }
            set
            {
                if (_LorleTixCooksId != value)
                {
                    ReportPropertyChanging("LorleTixCooksId");
                    _LorleTixCooksId = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("LorleTixCooksId");
                }
            }
        }
        private int _LorleTixCooksId;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(IsNullable=false)]
        public global::System.DateTime CreateDate
        {
            get
            {
                return _CreateDate;
            }
            set
            {
                if (_CreateDate != value)
                {
                    ReportPropertyChanging("CreateDate");
                    _CreateDate = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("CreateDate");
                }
            }
        }
        private global::System.DateTime _CreateDate;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(IsNullable=false)]
        public string CookName
        {
            get
            {
                return _CookName;
            }
            set
            {
                if (_CookName != value)
                {
                    ReportPropertyChanging("CookName");
                    _CookName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("CookName");
                }
            }
        }
        private string _CookName;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute()]
        public string Notes
        {
            get
            {
                return _Notes;
            }
            set
            {
                if (_Notes != value)
                {
                    ReportPropertyChanging("Notes");
                    _Notes = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                    ReportPropertyChanged("Notes");
                }
            }
        }
        private string _Notes;
        #endregion
    
        #region Navigation Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("LorleTix.Data.Providers", "FK_LorleTixCookData_LorleTixCooks_1", "LorleTixCookData")]
        public global::System.Data.Objects.DataClasses.EntityCollection<LorleTixCookDatum> LorleTixCookData
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<LorleTixCookDatum>("LorleTix.Data.Providers.FK_LorleTixCookData_LorleTixCooks_1", "LorleTixCookData");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<LorleTixCookDatum>("LorleTix.Data.Providers.FK_LorleTixCookData_LorleTixCooks_1", "LorleTixCookData", value);
                }
            }
        }
        #endregion
    
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="LorleTix.Data.Providers", Name="LorleTixSetting")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public class LorleTixSetting : global::System.Data.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Create a new LorleTixSetting object.
        /// </summary>
        /// <param name="lorleTixSettingId">Initial value of the LorleTixSettingId property.</param>
        public static LorleTixSetting CreateLorleTixSetting(int lorleTixSettingId)
        {
            LorleTixSetting lorleTixSetting = new LorleTixSetting();
            lorleTixSetting.LorleTixSettingId = lorleTixSettingId;
            return lorleTixSetting;
        }
        #region Primitive Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int LorleTixSettingId
        {
            get
            {
                return _LorleTixSettingId;
            }
            set
            {
                if (_LorleTixSettingId != value)
                {
                    ReportPropertyChanging("LorleTixSettingId");
                    _LorleTixSettingId = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("LorleTixSettingId");
                }
            }
        }
        private int _LorleTixSettingId;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Setting
        {
            get
            {
                return _Setting;
            }
            set
            {
                if (_Setting != value)
                {
                    ReportPropertyChanging("Setting");
                    _Setting = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                    ReportPropertyChanged("Setting");
                }
            }
        }
        private string _Setting;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Value
        {
            get
            {
                return _Value;
            }
            set
            {
                if (_Value != value)
                {
                    ReportPropertyChanging("Value");
                    _Value = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                    ReportPropertyChanged("Value");
                }
            }
        }
        private string _Value;
        #endregion
    
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="LorleTix.Data.Providers", Name="AnnotationSery")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public class AnnotationSery : global::System.Data.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Create a new AnnotationSery object.
        /// </summary>
        /// <param name="annotationSeriesId">Initial value of the AnnotationSeriesId property.</param>
        /// <param name="annotationSeriesName">Initial value of the AnnotationSeriesName property.</param>
        /// <param name="active">Initial value of the Active property.</param>
        public static AnnotationSery CreateAnnotationSery(int annotationSeriesId, string annotationSeriesName, bool active)
        {
            AnnotationSery annotationSery = new AnnotationSery();
            annotationSery.AnnotationSeriesId = annotationSeriesId;
            annotationSery.AnnotationSeriesName = annotationSeriesName;
            annotationSery.Active = active;
            return annotationSery;
        }
        #region Primitive Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int AnnotationSeriesId
        {
            get
            {
                return _AnnotationSeriesId;
            }
            set
            {
                if (_AnnotationSeriesId != value)
                {
                    ReportPropertyChanging("AnnotationSeriesId");
                    _AnnotationSeriesId = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("AnnotationSeriesId");
                }
            }
        }
        private int _AnnotationSeriesId;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string AnnotationSeriesName
        {
            get
            {
                return _AnnotationSeriesName;
            }
            set
            {
                if (_AnnotationSeriesName != value)
                {
                    ReportPropertyChanging("AnnotationSeriesName");
                    _AnnotationSeriesName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("AnnotationSeriesName");
                }
            }
        }
        private string _AnnotationSeriesName;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool Active
        {
            get
            {
                return _Active;
            }
            set
            {
                if (_Active != value)
                {
                    ReportPropertyChanging("Active");
                    _Active = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("Active");
                }
            }
        }
        #endregion
    
        #region Navigation Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("LorleTix.Data.Providers", "FK_LorleTixCookData_AnnotationSeries_0", "LorleTixCookData")]
        public global::System.Data.Objects.DataClasses.EntityCollection<LorleTixCookDatum> LorleTixCookData
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<LorleTixCookDatum>("LorleTix.Data.Providers.FK_LorleTixCookData_AnnotationSeries_0", "LorleTixCookData");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<LorleTixCookDatum>("LorleTix.Data.Providers.FK_LorleTixCookData_AnnotationSeries_0", "LorleTixCookData", value);
                }
            }
        }
        #endregion

        #region Custom Props
        private bool _Active = true;
        #endregion
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="LorleTix.Data.Providers", Name="LorleTixCookDatum")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public class LorleTixCookDatum : global::System.Data.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Create a new LorleTixCookDatum object.
        /// </summary>
        /// <param name="lorleTixCookDataId">Initial value of the LorleTixCookDataId property.</param>
        /// <param name="lorleTixCooksId">Initial value of the LorleTixCooksId property.</param>
        public static LorleTixCookDatum CreateLorleTixCookDatum(int lorleTixCookDataId, int lorleTixCooksId)
        {
            LorleTixCookDatum lorleTixCookDatum = new LorleTixCookDatum();
            lorleTixCookDatum.LorleTixCookDataId = lorleTixCookDataId;
            lorleTixCookDatum.LorleTixCooksId = lorleTixCooksId;
            return lorleTixCookDatum;
        }
        #region Primitive Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int LorleTixCookDataId
        {
            get
            {
                return _LorleTixCookDataId;
            }
            set
            {
                if (_LorleTixCookDataId != value)
                {
                    ReportPropertyChanging("LorleTixCookDataId");
                    _LorleTixCookDataId = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("LorleTixCookDataId");
                }
            }
        }
        private int _LorleTixCookDataId;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int LorleTixCooksId
        {
            get
            {
                return _LorleTixCooksId;
            }
            set
            {
                if (_LorleTixCooksId != value)
                {
                    ReportPropertyChanging("LorleTixCooksId");
                    _LorleTixCooksId = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("LorleTixCooksId");
                }
            }
        }
        private int _LorleTixCooksId;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> CreateDate
        {
            get
            {
                return _CreateDate;
            }
            set
            {
                if (_CreateDate != value)
                {
                    ReportPropertyChanging("CreateDate");
                    _CreateDate = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("CreateDate");
                }
            }
        }
        private Nullable<global::System.DateTime> _CreateDate;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<double> Output_Percent
        {
            get
            {
                return _Output_Percent;
            }
            set
            {
                if (_Output_Percent != value)
                {
                    ReportPropertyChanging("Output_Percent");
                    _Output_Percent = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("Output_Percent");
                }
            }
        }
        private Nullable<double> _Output_Percent;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> Timer_Curr
        {
            get
            {
                return _Timer_Curr;
            }
            set
            {
                if (_Timer_Curr != value)
                {
                    ReportPropertyChanging("Timer_Curr");
                    _Timer_Curr = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("Timer_Curr");
                }
            }
        }
        private Nullable<int> _Timer_Curr;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> Cook_Temp
        {
            get
            {
                return _Cook_Temp;
            }
            set
            {
                if (_Cook_Temp != value)
                {
                    ReportPropertyChanging("Cook_Temp");
                    _Cook_Temp = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("Cook_Temp");
                }
            }
        }
        private Nullable<int> _Cook_Temp;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> Food1_Temp
        {
            get
            {
                return _Food1_Temp;
            }
            set
            {
                if (_Food1_Temp != value)
                {
                    ReportPropertyChanging("Food1_Temp");
                    _Food1_Temp = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("Food1_Temp");
                }
            }
        }
        private Nullable<int> _Food1_Temp;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> Food2_Temp
        {
            get
            {
                return _Food2_Temp;
            }
            set
            {
                if (_Food2_Temp != value)
                {
                    ReportPropertyChanging("Food2_Temp");
                    _Food2_Temp = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("Food2_Temp");
                }
            }
        }
        private Nullable<int> _Food2_Temp;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> Food3_Temp
        {
            get
            {
                return _Food3_Temp;
            }
            set
            {
                if (_Food3_Temp != value)
                {
                    ReportPropertyChanging("Food3_Temp");
                    _Food3_Temp = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("Food3_Temp");
                }
            }
        }
        private Nullable<int> _Food3_Temp;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> Cook_Status
        {
            get
            {
                return _Cook_Status;
            }
            set
            {
                if (_Cook_Status != value)
                {
                    ReportPropertyChanging("Cook_Status");
                    _Cook_Status = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("Cook_Status");
                }
            }
        }
        private Nullable<int> _Cook_Status;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> Food1_Status
        {
            get
            {
                return _Food1_Status;
            }
            set
            {
                if (_Food1_Status != value)
                {
                    ReportPropertyChanging("Food1_Status");
                    _Food1_Status = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("Food1_Status");
                }
            }
        }
        private Nullable<int> _Food1_Status;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> Food2_Status
        {
            get
            {
                return _Food2_Status;
            }
            set
            {
                if (_Food2_Status != value)
                {
                    ReportPropertyChanging("Food2_Status");
                    _Food2_Status = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("Food2_Status");
                }
            }
        }
        private Nullable<int> _Food2_Status;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> Food3_Status
        {
            get
            {
                return _Food3_Status;
            }
            set
            {
                if (_Food3_Status != value)
                {
                    ReportPropertyChanging("Food3_Status");
                    _Food3_Status = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("Food3_Status");
                }
            }
        }
        private Nullable<int> _Food3_Status;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> Timer_Status
        {
            get
            {
                return _Timer_Status;
            }
            set
            {
                if (_Timer_Status != value)
                {
                    ReportPropertyChanging("Timer_Status");
                    _Timer_Status = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("Timer_Status");
                }
            }
        }
        private Nullable<int> _Timer_Status;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> Deg_Units
        {
            get
            {
                return _Deg_Units;
            }
            set
            {
                if (_Deg_Units != value)
                {
                    ReportPropertyChanging("Deg_Units");
                    _Deg_Units = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("Deg_Units");
                }
            }
        }
        private Nullable<int> _Deg_Units;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> Cook_Propband
        {
            get
            {
                return _Cook_Propband;
            }
            set
            {
                if (_Cook_Propband != value)
                {
                    ReportPropertyChanging("Cook_Propband");
                    _Cook_Propband = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("Cook_Propband");
                }
            }
        }
        private Nullable<int> _Cook_Propband;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> Cook_Ramp
        {
            get
            {
                return _Cook_Ramp;
            }
            set
            {
                if (_Cook_Ramp != value)
                {
                    ReportPropertyChanging("Cook_Ramp");
                    _Cook_Ramp = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("Cook_Ramp");
                }
            }
        }
        private Nullable<int> _Cook_Ramp;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Notes
        {
            get
            {
                return _Notes;
            }
            set
            {
                if (_Notes != value)
                {
                    ReportPropertyChanging("Notes");
                    _Notes = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                    ReportPropertyChanged("Notes");
                }
            }
        }
        private string _Notes;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<bool> Annotation
        {
            get
            {
                return _Annotation;
            }
            set
            {
                if (_Annotation != value)
                {
                    ReportPropertyChanging("Annotation");
                    _Annotation = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("Annotation");
                }
            }
        }
        private Nullable<bool> _Annotation = new Nullable<bool>(false);

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> AnnotationSeriesId
        {
            get
            {
                return _AnnotationSeriesId;
            }
            set
            {
                if (_AnnotationSeriesId != value)
                {
                    ReportPropertyChanging("AnnotationSeriesId");
                    _AnnotationSeriesId = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("AnnotationSeriesId");
                }
            }
        }
        private Nullable<int> _AnnotationSeriesId;
        #endregion
    
        #region Navigation Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("LorleTix.Data.Providers", "FK_LorleTixCookData_AnnotationSeries_0", "AnnotationSery")]
        public AnnotationSery AnnotationSery
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<AnnotationSery>("LorleTix.Data.Providers.FK_LorleTixCookData_AnnotationSeries_0", "AnnotationSery").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<AnnotationSery>("LorleTix.Data.Providers.FK_LorleTixCookData_AnnotationSeries_0", "AnnotationSery").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<AnnotationSery> AnnotationSeryReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<AnnotationSery>("LorleTix.Data.Providers.FK_LorleTixCookData_AnnotationSeries_0", "AnnotationSery");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<AnnotationSery>("LorleTix.Data.Providers.FK_LorleTixCookData_AnnotationSeries_0", "AnnotationSery", value);
                }
                else
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<AnnotationSery>("LorleTix.Data.Providers.FK_LorleTixCookData_AnnotationSeries_0", "AnnotationSery").Value = null;
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("LorleTix.Data.Providers", "FK_LorleTixCookData_LorleTixCooks_1", "LorleTixCook")]
        public LorleTixCook LorleTixCook
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<LorleTixCook>("LorleTix.Data.Providers.FK_LorleTixCookData_LorleTixCooks_1", "LorleTixCook").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<LorleTixCook>("LorleTix.Data.Providers.FK_LorleTixCookData_LorleTixCooks_1", "LorleTixCook").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<LorleTixCook> LorleTixCookReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<LorleTixCook>("LorleTix.Data.Providers.FK_LorleTixCookData_LorleTixCooks_1", "LorleTixCook");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<LorleTixCook>("LorleTix.Data.Providers.FK_LorleTixCookData_LorleTixCooks_1", "LorleTixCook", value);
                }
                else
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<LorleTixCook>("LorleTix.Data.Providers.FK_LorleTixCookData_LorleTixCooks_1", "LorleTixCook").Value = null;
                }
            }
        }
        #endregion

    }

}

#pragma warning restore 1591
