/*
 * Holds the editable settings of one track segment: its type, axes, speeds, buffer and transition
 * modes, target positions, arc centre, an output switch, time and distance. Setting TrackType,
 * BuffMode or TransMode looks up that value's label through EnumHelper.GetEnumValueNameDic and
 * writes it to the matching name property. Those name properties raise PropertyChanged, as do
 * OnOrOff, OutputNo, TimeMs and Distance, while the remaining properties change silently. Clone
 * gives a copy with no subscribers.
 */
using System;
using System.ComponentModel;

namespace NordaNix
{
    public class TrackCfgMode : ICloneable, INotifyPropertyChanged
    {
        /// <summary>
        /// The TrackType setter rebuilds the value-to-label dictionary by reflection on each set; a
        /// value missing from it, such as an undefined or Browsable(false) member, leaves TrackName
        /// with its old text.
        /// </summary>
        private TrackType mTrackType = TrackType.LINE2;
        /// <summary>
        /// 曲线类型
        /// </summary>
        public TrackType TrackType { get { return mTrackType; } set { mTrackType = value; var dic = EnumHelper.GetEnumValueNameDic<TrackType>(); if (dic.ContainsKey(value)) { TrackName = dic[value]; } } }

        /// <summary>
        /// This default label is set directly rather than looked up, so it stays in step with LINE2
        /// only if it equals what the lookup would give.
        /// </summary>
        string mTypeName = "2轴线性插补";
        /// <summary>
        /// 曲线类型
        /// </summary>
        public string TrackName { get { return mTypeName; } set { mTypeName = value; this.Notify(nameof(TrackName)); } }

        /// <summary>
        /// Raises PropertyChanged only when there is at least one subscriber, passing the property
        /// name so subscribers can tell which value changed.
        /// </summary>
        void Notify(string propName)
        {
            if (PropertyChanged != null)
            {
                //2. 引发被订阅的事件
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propName));
            }
        }

        /// <summary>
        /// 控制轴编号
        /// </summary>
        string mAxisNoStr = "0,1";

        /// <summary>
        /// The axis numbers are kept as one comma-separated string, default "0,1", with no parsing
        /// or checking here.
        /// </summary>
        public string AxisNoStr { get => mAxisNoStr; set => mAxisNoStr = value; }


        double mSpeed = 500;

        /// <summary>
        /// 速度
        /// </summary>                     
        public double Speed { get => mSpeed; set => mSpeed = value; }

        double mAccSpeed = 100;


        /// <summary>
        /// （若）有加减速时，加减速速度
        /// </summary>
        public double AccSpeed { get => mAccSpeed; set => mAccSpeed = value; }

        BufferMode buffMode = BufferMode.BLENDING_LOW;
        /// <summary>
        /// 运动指令的BufferMode
        /// </summary>
        public BufferMode BuffMode { get { return buffMode; } set { buffMode = value; var dic = EnumHelper.GetEnumValueNameDic<BufferMode>();
                // As with TrackType, a value absent from the dictionary leaves BuffModeName
                // unchanged.
                if (dic.ContainsKey(value))
                {
                    BuffModeName = dic[value];
                }
            } }

        string mBuffModeName = "BLENDING_LOW";
        /// <summary>
        /// 运动指令的BufferMode
        /// </summary>
        public string BuffModeName { get { return mBuffModeName; } set { mBuffModeName = value; this.Notify(nameof(BuffModeName)); } }

        TransitionMode transMode = TransitionMode.CORNER_DISTANCE;
        /// <summary>
        /// 转移模式
        /// </summary>
        public TransitionMode TransMode
        {
            get
            {
                return transMode;
            }
            set
            {
                transMode = value;
                // Looked up on every set; the enum property itself raises no notification, only
                // TransModeName does through its setter.
                var dic = EnumHelper.GetEnumValueNameDic<TransitionMode>();
                if (dic.ContainsKey(value))
                {
                    TransModeName = dic[value];
                }
            }
        }

        string mTransModeName = "CORNER_DISTANCE";
        /// <summary>
        /// 转移模式
        /// </summary>
        public string TransModeName { get { return mTransModeName; } set { mTransModeName = value; this.Notify(nameof(TransModeName)); } }


        double mTransPara = 1;

        /// <summary>
        /// 转弯参数
        /// </summary>
        public double TransPara { get => mTransPara; set => mTransPara = value; }

        double mLocation0 = 1;
        /// <summary>
        /// 轴0目标位置
        /// </summary>                     
        public double Location0 { get => mLocation0; set => mLocation0 = value; }

        double mLocation1 = 1;
        /// <summary>
        /// 轴1目标位置
        /// </summary>                     
        public double Location1 { get => mLocation1; set => mLocation1 = value; }

        double mLocation2 = 1;
        /// <summary>
        /// 轴2目标位置
        /// </summary>                     
        public double Location2 { get => mLocation2; set => mLocation2 = value; }


        double mCenterX = 0;
        /// <summary>
        /// 圆心X
        /// </summary>
        public double CenterX { get => mCenterX; set => mCenterX = value; }

        double mCenterY = 0;
        /// <summary>
        /// 圆心Y
        /// </summary>
        public double CenterY { get => mCenterY; set => mCenterY = value; }


        bool mOnOrOff=false;
        /// <summary>
        /// 输出打开还是关闭
        /// </summary>
        public bool OnOrOff { get => mOnOrOff; set { mOnOrOff = value; Notify(nameof(OnOrOff)); } }

        int mOutputNo = 0;
        /// <summary>
        /// 输出编号
        /// </summary>
        public int OutputNo { get => mOutputNo; set { mOutputNo = value; Notify(nameof(OutputNo)); } }

        double mTimeMs = 1;
        /// <summary>
        ///（路径点与路径点之间）运行时间
        /// </summary>
        public double TimeMs { get => mTimeMs; set { mTimeMs = value;Notify(nameof(TimeMs)); } }




        double mDistance = 1;
        /// <summary>
        ///运行距离：沿曲线的距离
        /// </summary>
        public double Distance { get => mDistance; set { mDistance = value; Notify(nameof(Distance)); } }

        /// <summary>
        /// Comment has no default, so it is null until set.
        /// </summary>
        string mComment;
        /// <summary>
        /// 注释
        /// </summary>
        public string Comment { get => mComment; set => mComment = value; }

        public event PropertyChangedEventHandler PropertyChanged;

        public object Clone()
        {
            // MemberwiseClone copies every field, and all of them are numbers, enums, bools or
            // strings, so the copy shares no mutable state with the original.
            TrackCfgMode clone = (TrackCfgMode)this.MemberwiseClone();
            // The copied event delegate would otherwise make the clone notify the original's
            // subscribers.
            clone.PropertyChanged = null;
            return clone;
        }
    }
}
