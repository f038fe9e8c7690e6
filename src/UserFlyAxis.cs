/*
 * Defines two bindable data classes: UserAxis holds one motion axis's parameters, and UserFly
 * holds a name with an integer value. Each property setter stores the value and then raises
 * PropertyChanged with the property's name, which is what lets a bound grid refresh. The public
 * properties are what XmlSerializer writes and reads. The public fields marked XmlIgnore hold
 * run-time state, such as a thread and phase counters, that stays out of the saved XML.
 */
namespace NordaNix
{
    using System.ComponentModel;
    using System.Threading;
    using System.Xml.Serialization;

    /// <summary>
    /// Every property setter notifies, even when the new value equals the old one. The field
    /// initializers are the parameters a newly created axis starts with.
    /// </summary>
    public class UserAxis : INotifyPropertyChanged
    {
        private int axisNanber;
        /// <summary>
        /// Public fields marked XmlIgnore are run-time state left out of XmlSerializer output.
        /// </summary>
        [XmlIgnore]
        public int exitAuto;
        private int mMaxSpeed = 100000;
        private int mMinSpeed = 10000;
        private int mAccTime = 50;
        private int mDecTime = 50;
        private int mAbsValue1 = -10000;
        private int mAbsValue2 = 10000;
        private int mIncValue = 10000;
        private int mRunSpeed = 100000;
        private int mHomeMode = 101;
        private int mProbePos = 0;
        [XmlIgnore]
        public int phaseAuto;
        private double plsEquiv = 1.0;
        private double cirCenter = 0.0;
        /// <summary>
        /// The soft limits start symmetric around zero, at plus and minus 134217728.
        /// </summary>
        private double softPOT = 1.34217728E+08;
        private double softNOT = -1.34217728E+08;
        [XmlIgnore]
        public int probeActive;
        [XmlIgnore]
        public Thread thAuto;
        private double mHomeOffset = 0.0;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// XmlSerializer needs this parameterless constructor. An axis built here keeps number 0
        /// until AxisNanber is set, and phaseAuto is already 0 by default.
        /// </summary>
        public UserAxis()
        {
            this.phaseAuto = 0;
        }

        /// <summary>
        /// UserSys passes the array index here, so the axis at index i gets number i.
        /// </summary>
        public UserAxis(int i)
        {
            this.axisNanber = i;
        }

        /// <summary>
        /// Raises the event only when a handler is attached, passing this axis as sender along with
        /// the property name that binding code matches on.
        /// </summary>
        private void Notify(string propertyName)
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        public int AbsValue1
        {
            get
            {
                return this.mAbsValue1;
            }
            set
            {
                this.mAbsValue1 = value;
                this.Notify("AbsValue1");
            }
        }

        public int AbsValue2
        {
            get
            {
                return this.mAbsValue2;
            }
            set
            {
                this.mAbsValue2 = value;
                this.Notify("AbsValue2");
            }
        }

        public int AccTime
        {
            get
            {
                return this.mAccTime;
            }
            set
            {
                this.mAccTime = value;
                this.Notify("AccTime");
            }
        }

        /// <summary>
        /// The grid column's DataPropertyName and the XML element name both use the spelling
        /// AxisNanber, so renaming this property breaks both.
        /// </summary>
        public int AxisNanber
        {
            get
            {
                return this.axisNanber;
            }
            set
            {
                this.axisNanber = value;
                this.Notify("AxisNanber");
            }
        }

        public double CirCenter
        {
            get
            {
                return this.cirCenter;
            }
            set
            {
                this.cirCenter = value;
                this.Notify("CirCenter");
            }
        }

        public int DecTime
        {
            get
            {
                return this.mDecTime;
            }
            set
            {
                this.mDecTime = value;
                this.Notify("DecTime");
            }
        }

        public double HomeOffset
        {
            get
            {
                return this.mHomeOffset;
            }
            set
            {
                this.mHomeOffset = value;
                this.Notify("HomeOffset");
            }
        }

        public int HomeMode
        {
            get
            {
                return this.mHomeMode;
            }
            set
            {
                this.mHomeMode = value;
                this.Notify("HomeMode");
            }
        }

        public int IncValue
        {
            get
            {
                return this.mIncValue;
            }
            set
            {
                this.mIncValue = value;
                this.Notify("IncValue");
            }
        }

        public int MaxSpeed
        {
            get
            {
                return this.mMaxSpeed;
            }
            set
            {
                this.mMaxSpeed = value;
                this.Notify("MaxSpeed");
            }
        }

        public int MinSpeed
        {
            get
            {
                return this.mMinSpeed;
            }
            set
            {
                this.mMinSpeed = value;
                this.Notify("MinSpeed");
            }
        }

        public double PlsEquiv
        {
            get
            {
                return this.plsEquiv;
            }
            set
            {
                this.plsEquiv = value;
                // An exact zero is replaced by 1.0, so setting 0 (or -0.0) stores 1.0 and notifies
                // with that value. Very small nonzero values, such as 1e-9, pass through
                // unchanged.
                if (0.0 == this.plsEquiv)
                {
                    this.plsEquiv = 1.0;
                }
                this.Notify("PlsEquiv");
            }
        }

        public int ProbePos
        {
            get
            {
                return this.mProbePos;
            }
            set
            {
                this.mProbePos = value;
                this.Notify("ProbePos");
            }
        }

        public int RunSpeed
        {
            get
            {
                return this.mRunSpeed;
            }
            set
            {
                this.mRunSpeed = value;
                this.Notify("RunSpeed");
            }
        }

        public double SoftNot
        {
            get
            {
                return this.softNOT;
            }
            set
            {
                this.softNOT = value;
                this.Notify("SoftNot");
            }
        }

        public double SoftPot
        {
            get
            {
                return this.softPOT;
            }
            set
            {
                this.softPOT = value;
                this.Notify("SoftPot");
            }
        }
    }

    /// <summary>
    /// Holds one named integer entry; UserSys keeps 14 of these.
    /// </summary>
    public class UserFly : INotifyPropertyChanged
    {
        private string mFlyname;
        /// <summary>
        /// FlyData is -1 until something assigns it.
        /// </summary>
        private int mFlyData = -1;

        public event PropertyChangedEventHandler PropertyChanged;

        public UserFly()
        {
        }

        private void Notify(string propertyName)
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        public int FlyData
        {
            get
            {
                return this.mFlyData;
            }
            set
            {
                this.mFlyData = value;
                this.Notify("FlyData");
            }
        }

        public string Flyname
        {
            get
            {
                return this.mFlyname;
            }
            set
            {
                this.mFlyname = value;
                this.Notify("Flyname");
            }
        }
    }
}
