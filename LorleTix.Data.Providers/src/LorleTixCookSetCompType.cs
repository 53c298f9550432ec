/*
 * Holds one snapshot of a cook's settings and readings as an Entity Framework complex type: a
 * name, an integer setpoint and an integer temperature each for the pit and three foods, plus a
 * cook timer string and two EEAUTOFLUSH strings. Every property uses the same setter pattern. The
 * setter compares the new value with the stored field, and only when they differ does it report
 * the change as starting, store the value through StructuralObject.SetValidValue, and report the
 * change as done. Instances come from the factory or from object initializers, and both the data
 * contract serializer and the runtime serializer can write them.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;

namespace LorleTix.Data.Providers
{
    #region Complex Types

    /// <summary>
    /// The EDM namespace and name given here must match the complex type in the conceptual model,
    /// or the class will not map to it. DataContract with IsReference true makes the serializer
    /// keep object identity, so one instance referenced twice is written once.
    /// </summary>
    [EdmComplexTypeAttribute(NamespaceName = "LorleTix.Data.Providers", Name = "LorleTixCookSetCompType")]
    [DataContract(IsReference = true)]
    [Serializable]
    public class LorleTixCookSetCompType : ComplexObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new LorleTixCookSetCompType object.
        /// </summary>
        public static LorleTixCookSetCompType CreateLorleTixCookSetCompType()
        {
            // No arguments are needed because every property is nullable; the new object has every
            // string and number set to null until a caller assigns it.
            return new LorleTixCookSetCompType();
        }

        #endregion

        /// <summary>
        /// Backing field for Pit_Name; in the shown code it is written only inside the setter
        /// below, so every change passes through the change notifications.
        /// </summary>
        private string _Pit_Name;
        [EdmScalarPropertyAttribute()]
        [DataMember()]
        public string Pit_Name
        {
            get
            {
                return _Pit_Name;
            }
            set
            {
                // String inequality compares values, so assigning an equal string raises no
                // notifications, and null over null counts as no change.
                if (_Pit_Name != value)
                {
                    // Changing is reported before the field is written and Changed after it, so
                    // the old value is still in place when the first notice goes out.
                    this.ReportPropertyChanging("Pit_Name");
                    // The true argument marks the property as nullable, so null is stored as
                    // given; with false, SetValidValue would throw on null.
                    _Pit_Name = StructuralObject.SetValidValue(value, true);
                    this.ReportPropertyChanged("Pit_Name");
                }
            }
        }
    
        private string _Food1_Name;
        [EdmScalarPropertyAttribute()]
        [DataMember()]
        public string Food1_Name
        {
            get
            {
                return _Food1_Name;
            }
            set
            {
                if (_Food1_Name != value)
                {
                    this.ReportPropertyChanging("Food1_Name");
                    // Same nullable string handling as Pit_Name; the name passed in both
                    // notifications must match the property name exactly, since the notifications
                    // identify the member by that string.
                    _Food1_Name = StructuralObject.SetValidValue(value, true);
                    this.ReportPropertyChanged("Food1_Name");
                }
            }
        }
    
        private string _Food2_Name;
        [EdmScalarPropertyAttribute()]
        [DataMember()]
        public string Food2_Name
        {
            get
            {
                return _Food2_Name;
            }
            set
            {
                if (_Food2_Name != value)
                {
                    this.ReportPropertyChanging("Food2_Name");
                    _Food2_Name = StructuralObject.SetValidValue(value, true);
                    this.ReportPropertyChanged("Food2_Name");
                }
            }
        }
    
        private string _Food3_Name;
        [EdmScalarPropertyAttribute()]
        [DataMember()]
        public string Food3_Name
        {
            get
            {
                return _Food3_Name;
            }
            set
            {
                if (_Food3_Name != value)
                {
                    this.ReportPropertyChanging("Food3_Name");
                    _Food3_Name = StructuralObject.SetValidValue(value, true);
                    this.ReportPropertyChanged("Food3_Name");
                }
            }
        }
    
        /// <summary>
        /// Setpoints are nullable integers, so a missing setpoint stays null rather than becoming
        /// zero.
        /// </summary>
        private Nullable<int> _Pit_Setpoint;
        [EdmScalarPropertyAttribute()]
        [DataMember()]
        public Nullable<int> Pit_Setpoint
        {
            get
            {
                return _Pit_Setpoint;
            }
            set
            {
                // This is the lifted comparison on Nullable<int>: null against 225 counts as a
                // change, while 225 against 225 and null against null do not, so neither of those
                // raises notifications.
                if (_Pit_Setpoint != value)
                {
                    this.ReportPropertyChanging("Pit_Setpoint");
                    // The Nullable<int> overload of SetValidValue takes no nullability flag and
                    // returns the value, including null.
                    _Pit_Setpoint = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("Pit_Setpoint");
                }
            }
        }
    
        private Nullable<int> _Food1_Setpoint;
        [EdmScalarPropertyAttribute()]
        [DataMember()]
        public Nullable<int> Food1_Setpoint
        {
            get
            {
                return _Food1_Setpoint;
            }
            set
            {
                if (_Food1_Setpoint != value)
                {
                    this.ReportPropertyChanging("Food1_Setpoint");
                    _Food1_Setpoint = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("Food1_Setpoint");
                }
            }
        }
    
        private Nullable<int> _Food2_Setpoint;
        [EdmScalarPropertyAttribute()]
        [DataMember()]
        public Nullable<int> Food2_Setpoint
        {
            get
            {
                return _Food2_Setpoint;
            }
            set
            {
                if (_Food2_Setpoint != value)
                {
                    this.ReportPropertyChanging("Food2_Setpoint");
                    // Same pattern as the other setpoints, so assigning the current value again is
                    // silently ignored.
                    _Food2_Setpoint = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("Food2_Setpoint");
                }
            }
        }
    
        private Nullable<int> _Food3_Setpoint;
        [EdmScalarPropertyAttribute()]
        [DataMember()]
        public Nullable<int> Food3_Setpoint
        {
            get
            {
                return _Food3_Setpoint;
            }
            set
            {
                if (_Food3_Setpoint != value)
                {
                    this.ReportPropertyChanging("Food3_Setpoint");
                    _Food3_Setpoint = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("Food3_Setpoint");
                }
            }
        }
    
        /// <summary>
        /// Cook_Timer is held as a string, not as a number or time span, and gets the same nullable
        /// string handling as the names.
        /// </summary>
        private string _Cook_Timer;
        [EdmScalarPropertyAttribute()]
        [DataMember()]
        public string Cook_Timer
        {
            get
            {
                return _Cook_Timer;
            }
            set
            {
                if (_Cook_Timer != value)
                {
                    this.ReportPropertyChanging("Cook_Timer");
                    _Cook_Timer = StructuralObject.SetValidValue(value, true);
                    this.ReportPropertyChanged("Cook_Timer");
                }
            }
        }
    
        /// <summary>
        /// EEAUTOFLUSH_0 and EEAUTOFLUSH_1 are plain nullable strings with the same setter pattern;
        /// this type gives them no further meaning.
        /// </summary>
        private string _EEAUTOFLUSH_0;
        [EdmScalarPropertyAttribute()]
        [DataMember()]
        public string EEAUTOFLUSH_0
        {
            get
            {
                return _EEAUTOFLUSH_0;
            }
            set
            {
                if (_EEAUTOFLUSH_0 != value)
                {
                    this.ReportPropertyChanging("EEAUTOFLUSH_0");
                    _EEAUTOFLUSH_0 = StructuralObject.SetValidValue(value, true);
                    this.ReportPropertyChanged("EEAUTOFLUSH_0");
                }
            }
        }
    
        private string _EEAUTOFLUSH_1;
        [EdmScalarPropertyAttribute()]
        [DataMember()]
        public string EEAUTOFLUSH_1
        {
            get
            {
                return _EEAUTOFLUSH_1;
            }
            set
            {
                if (_EEAUTOFLUSH_1 != value)
                {
                    this.ReportPropertyChanging("EEAUTOFLUSH_1");
                    _EEAUTOFLUSH_1 = StructuralObject.SetValidValue(value, true);
                    this.ReportPropertyChanged("EEAUTOFLUSH_1");
                }
            }
        }
    
        /// <summary>
        /// The temperatures form a second group. In the service, only GetCurrentLorleTixCooksData
        /// fills them, from Context's own readings; the other operations leave them null.
        /// </summary>
        private Nullable<int> _Pit_Temp;
        [EdmScalarPropertyAttribute()]
        [DataMember()]
        public Nullable<int> Pit_Temp
        {
            get
            {
                return _Pit_Temp;
            }
            set
            {
                if (_Pit_Temp != value)
                {
                    this.ReportPropertyChanging("Pit_Temp");
                    _Pit_Temp = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("Pit_Temp");
                }
            }
        }
    
        private Nullable<int> _Food1_Temp;
        [EdmScalarPropertyAttribute()]
        [DataMember()]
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
                    this.ReportPropertyChanging("Food1_Temp");
                    _Food1_Temp = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("Food1_Temp");
                }
            }
        }
    
        private Nullable<int> _Food2_Temp;
        [EdmScalarPropertyAttribute()]
        [DataMember()]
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
                    this.ReportPropertyChanging("Food2_Temp");
                    _Food2_Temp = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("Food2_Temp");
                }
            }
        }
    
        private Nullable<int> _Food3_Temp;
        [EdmScalarPropertyAttribute()]
        [DataMember()]
        public Nullable<int> Food3_Temp
        {
            get
            {
                return _Food3_Temp;
            }
            set
            {
                // Same lifted comparison as the setpoints; a reading that returns to a value it
                // already held triggers no notifications.
                if (_Food3_Temp != value)
                {
                    this.ReportPropertyChanging("Food3_Temp");
                    _Food3_Temp = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("Food3_Temp");
                }
            }
        }
    
    }

    #endregion
}
