using System;
using System.Collections.Generic;
using System.Drawing;

namespace CYData
{
    /// <summary>
    /// Value type: copies share one Index list but not the other fields, so changing a field on a
    /// copy taken from a collection leaves the stored element unchanged. In a default instance,
    /// Index is null.
    /// </summary>
    public struct DayofCalendar
    {
        /// <summary>
        /// 該Day元素所代表的日期
        /// </summary>
        public DateTime Date;

        /// <summary>
        /// 是否被選取
        /// </summary>
        public bool Select;

        /// <summary>
        /// 該Day元素的矩形圖
        /// </summary>
        public Rectangle Rect;

        /// <summary>
        /// 是否有Flag
        /// </summary>
        public bool Flag;

        /// <summary>
        /// Flag的索引編號
        /// </summary>
        public int FIndex;

        /// <summary>
        /// 該欄位是否有Training檔
        /// </summary>
        public bool Training;

        /// <summary>
        /// 當天Training所在的索引值 (可能有多筆)
        /// </summary>
        public List<int> Index;


        /// <summary>
        /// Memo A的顏色
        /// </summary>
        public Color color1;

        /// <summary>
        /// Memo B的顏色
        /// </summary>
        public Color color2;

        #region "當天日期相關 方便函式"

        /// <summary>
        /// 代表的日期 - 年
        /// </summary>
        public int Year
        {
            get
            {
                return Date.Year;
            }
        }

        /// <summary>
        /// 代表的日期 - 月
        /// </summary>
        public byte Month
        {
            get
            {
                // DateTime.Month is always 1 to 12, so the byte cast never truncates.
                return (byte)Date.Month;
            }
        }

        /// <summary>
        /// 代表的日期 - 日
        /// </summary>
        public byte Day
        {
            get
            {
                // DateTime.Day is always 1 to 31, so the byte cast never truncates.
                return (byte)Date.Day;
            }
        }
        #endregion
    }
}
