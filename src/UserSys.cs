/*
 * Holds the configuration: a resizable array of axis parameter objects, 14 fly entries, input and
 * output group counts, a library selection, a track list and a check object. The constructor calls
 * Init, which builds one axis (the default count) and 14 fly entries. Setting AxisNum clamps the
 * value to 1..128, resizes the axis array while keeping existing objects, and then raises
 * AxisChanged. Setting Fly to a non-null array brings it back to 14 entries.
 */
namespace NordaNix
{
    using NordaNix.check;
    using System;
    using System.Collections.Generic;

    public class UserSys
    {
        private CheckVo checkVo;
        /// <summary>
        /// Upper bound for AxisNum; the AxisNum setter enforces the lower bound of 1.
        /// </summary>
        private static readonly int mMaxAxisNum = 128;
        public UserAxis[] maxis;
        public UserFly[] mFly;
        private int mlibSel = 0;
        private int mInputGroup = 8;
        private int mOutGroup = 4;
        private int mAxisNum = 1;
        private List<TrackCfgMode> mTrackList = new List<TrackCfgMode>();

        public event AxisChangedHandler AxisChanged;

        public UserSys()
        {
            this.Init();
        }

        public int libSel
        {
            get
            {
                return this.mlibSel;
            }
            set
            {
                this.mlibSel = value;
            }
        }

        public int InputGroup
        {
            get
            {
                return this.mInputGroup;
            }
            set
            {
                this.mInputGroup = value;
            }
        }

        public int OutGroup
        {
            get
            {
                return this.mOutGroup;
            }
            set
            {
                this.mOutGroup = value;
            }
        }

        public int AxisNum
        {
            get
            {
                return this.mAxisNum;
            }
            set
            {
                // For example, 200 becomes 128, and 0 or -5 becomes 1.
                if (value > mMaxAxisNum)
                {
                    value = mMaxAxisNum;
                }
                else if (value < 1)
                {
                    value = 1;
                }
                this.mAxisNum = value;
                // The array is resized before the event fires, so handlers already see the new
                // length. The event fires even when the count did not change.
                this.UpdateAxis();
                if (this.AxisChanged != null)
                {
                    this.AxisChanged(this);
                }
            }
        }

        public UserAxis[] axis
        {
            get
            {
                return this.maxis;
            }
            set
            {
                // Assigning the array directly neither changes mAxisNum nor raises AxisChanged, so
                // AxisNum and axis.Length can disagree until AxisNum is set again.
                this.maxis = value;
            }
        }

        public UserFly[] Fly
        {
            get
            {
                return this.mFly;
            }
            set
            {
                // When UpdateFly resizes, it assigns back through this setter. That second pass
                // finds 14 entries and returns, so the recursion ends after one step. A null array
                // is stored as is.
                this.mFly = value;
                this.UpdateFly();
            }
        }

        public List<TrackCfgMode> TrackList
        {
            get
            {
                return this.mTrackList;
            }
            set
            {
                this.mTrackList = value;
            }
        }

        public CheckVo CheckVo
        {
            get
            {
                return this.checkVo;
            }
            set
            {
                this.checkVo = value;
            }
        }

        public void Init()
        {
            // Replaces both arrays with fresh objects, discarding any existing entries; the axis
            // count comes from the current mAxisNum.
            this.axis = new UserAxis[this.mAxisNum];
            for (int i = 0; i < this.mAxisNum; i++)
            {
                this.axis[i] = new UserAxis(i);
            }
            this.Fly = new UserFly[14];
            for (int j = 0; j < 14; j++)
            {
                this.Fly[j] = new UserFly();
            }
        }

        private void UpdateAxis()
        {
            // With no array yet, nothing is built here; Init creates the first one.
            if (this.maxis != null)
            {
                int length = this.maxis.Length;
                if (this.mAxisNum != length)
                {
                    UserAxis[] destinationArray = null;
                    // Growing from 2 to 4 copies the references at indices 0 and 1 and creates new
                    // axes numbered 2 and 3. Shrinking from 4 to 2 keeps the first two objects and
                    // drops the rest.
                    if (this.mAxisNum > length)
                    {
                        destinationArray = new UserAxis[this.mAxisNum];
                        Array.Copy(this.maxis, destinationArray, length);
                        for (int i = length; i < this.mAxisNum; i++)
                        {
                            destinationArray[i] = new UserAxis(i);
                        }
                    }
                    else
                    {
                        destinationArray = new UserAxis[this.mAxisNum];
                        Array.Copy(this.maxis, destinationArray, this.mAxisNum);
                    }
                    // Goes through the axis property, which only stores the array and raises no
                    // event.
                    this.axis = destinationArray;
                }
            }
        }

        private void UpdateFly()
        {
            // The fly entry count is fixed at 14, whatever the length of the assigned array.
            int length = 14;
            if (this.mFly != null)
            {
                int oldLength = this.mFly.Length;
                if (length != oldLength)
                {
                    UserFly[] destinationArray = null;
                    if (length > oldLength)
                    {
                        destinationArray = new UserFly[length];
                        Array.Copy(this.mFly, destinationArray, oldLength);
                        for (int i = oldLength; i < length; i++)
                        {
                            destinationArray[i] = new UserFly();
                        }
                    }
                    else
                    {
                        destinationArray = new UserFly[length];
                        Array.Copy(this.mFly, destinationArray, length);
                    }
                    this.Fly = destinationArray;
                }
            }
        }

        /// <summary>
        /// Handlers receive the UserSys whose axis count was just set.
        /// </summary>
        public delegate void AxisChangedHandler(UserSys sys);
    }
}
