/*
 * Holds a UID, a display name and an untyped value for one entry; ToString returns the name, so
 * the entry shows as its name wherever it is turned into text.
 */
namespace NordaNix
{
    public class ObjectBrief
    {
        public ObjectBrief(string uid, string name, object value = null)
        {
            mUID = uid;
            mName = name;
            mValue = value;
        }
        string mUID;

        public string UID { get { return mUID; } set { mUID = value; } }

        string mName;

        public string Name { get { return mName; } set { mName = value; } }

        object mValue;

        public object Value { get { return mValue; } set { mValue = value; } }

        public override string ToString()
        {
            return mName;
        }

        /// <summary>
        /// 更新对象
        /// </summary>
        /// <param name="id"></param>
        /// <param name="name"></param>
        /// <param name="value"></param>
        public void UpdateObject(string id, string name, object value = null)
        {
            UID = id;
            Name = name;
            // A null value leaves the stored Value as it was, unlike the constructor, which stores
            // null.
            if (value != null)
            {
                Value = value;
            }
        }
    }
}
