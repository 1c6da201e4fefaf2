/*
 * Describes one database command parameter as a data contract: name, DbType, direction,
 * nullability, value, precision, scale and size, serialized in that order. Each setter returns
 * early when the value matches the stored one, and otherwise stores it and raises PropertyChanged.
 * The class only holds these settings. Nothing here builds a command or checks that Precision,
 * Scale or Size suit the chosen DbType.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using PropertyChangedArgs = Web_Services_V100m.Model.PropertyNames;

namespace VeltaTra.Model.DataContract
{
    /// <summary>
    /// WebSqlParameter
    /// </summary>
    [DataContract(Namespace = "http://www.veldevo.example/VeltaTra")]
    public class WebSqlParameter : INotifyPropertyChanged
    {
        #region Attribute(s)

        private string parameterName;
        /// <summary>
        /// Typed as System.Data.DbType; until set it holds that enum's zero value,
        /// DbType.AnsiString.
        /// </summary>
        private System.Data.DbType sqlDbType;
        private System.Data.ParameterDirection direction;
        private bool isNullable;
        /// <summary>
        /// The field is named value, so inside the Value setter it is reached as this.value, while
        /// a bare value is the incoming argument; the getter has no such argument and returns the
        /// field.
        /// </summary>
        private object value;
        private byte precision;
        private byte scale;
        private int size;
        #endregion

        #region Constructor(s)

        public WebSqlParameter()
        {
            
        }
        #endregion

        /// <summary>
        /// Désigne le paramètre de la propriété object WebSQLParameter.
        /// </summary>
        [DataMember(Order = 0)]
        public string ParameterName
        {
            get { return parameterName; }
            set
            {
                // Ordinal comparison, so "@Id" and "@id" are different names and switching between
                // them raises the event.
                if (string.Equals(parameterName, value, StringComparison.Ordinal))
                {
                    return;
                }

                parameterName = value;
                OnPropertyChanged(PropertyChangedArgs.ParameterName);
            }
        }

        /// <summary>
        /// Désigne le type de la propriété object WebSQLParameter suivant les types sqlserver.
        /// </summary>
        [DataMember(Order = 1)]
        public System.Data.DbType SqlDbType
        {
            get { return sqlDbType; }
            set
            {
                if (sqlDbType == value)
                {
                    return;
                }

                sqlDbType = value;
                OnPropertyChanged(PropertyChangedArgs.SqlDbType);
            }
        }

        /// <summary>
        /// Désigne la direction de la propriété object WebSQLParameter.
        /// </summary>
        [DataMember(Order = 2)]
        public System.Data.ParameterDirection Direction
        {
            get { return direction; }
            set
            {
                if (direction == value)
                {
                    return;
                }

                direction = value;
                OnPropertyChanged(PropertyChangedArgs.Direction);
            }
        }

        /// <summary>
        /// Indique si la propriété object WebSQLParameter accepte une valeur nulle.
        /// </summary>
        [DataMember(Order = 3)]
        public bool IsNullable
        {
            get { return isNullable; }
            set
            {
                if (isNullable == value)
                {
                    return;
                }

                isNullable = value;
                OnPropertyChanged(PropertyChangedArgs.IsNullable);
            }
        }

        /// <summary>
        /// Désigne la valeur de la propriété object WebSQLParameter.
        /// </summary>
        [DataMember(Order = 4)]
        public object Value
        {
            get { return value; }
            set
            {
                // The static object.Equals returns true for two nulls or the same reference, and
                // otherwise calls this.value.Equals(value). Boxed int 5 against boxed int 5 is
                // equal and raises nothing, but boxed int 5 against long 5 is not, so the event
                // fires.
                if (object.Equals(this.value, value))
                {
                    return;
                }

                // this. is required here; without it the assignment would write the argument to
                // itself and leave the field unchanged.
                this.value = value;
                OnPropertyChanged(PropertyChangedArgs.Value);
            }
        }

        /// <summary>
        /// Désigne la précision de la propriété object WebSQLParameter.
        /// </summary>
        [DataMember(Order = 5)]
        public byte Precision
        {
            get { return precision; }
            set
            {
                // Precision and Scale are bytes, so each is limited to 0 through 255 by the type
                // alone; no other range check is made.
                if (precision == value)
                {
                    return;
                }

                precision = value;
                OnPropertyChanged(PropertyChangedArgs.Precision);
            }
        }

        /// <summary>
        /// Désigne le scale de la propriété object WebSQLParameter.
        /// </summary>
        [DataMember(Order = 6)]
        public byte Scale
        {
            get { return scale; }
            set
            {
                if (scale == value)
                {
                    return;
                }

                scale = value;
                OnPropertyChanged(PropertyChangedArgs.Scale);
            }
        }

        /// <summary>
        /// Désigne la taille de la propriété object WebSQLParameter.
        /// </summary>
        [DataMember(Order = 7)]
        public int Size
        {
            get { return size; }
            set
            {
                // Size is a plain int with no check; zero, which is also the default, and negative
                // values are stored like any other.
                if (size == value)
                {
                    return;
                }

                size = value;
                OnPropertyChanged(PropertyChangedArgs.Size);
            }
        }

        /// <summary>
        /// After a serialization round trip, the resulting copy starts with no subscribers, since
        /// handlers are never written.
        /// </summary>
        [field: NonSerialized()]
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(PropertyChangedEventArgs eventArgs) => PropertyChanged?.Invoke(this, eventArgs);


    }
}
