/*
 * Holds per-page data for a report: a page index fixed at construction, two ArrayLists of minimum
 * row and column numbers, and a two-dimensional string array of page notes. The lists and the
 * array start null and are set by callers, and the properties store and return the same references
 * without copying them.
 */
using System;
using System.Collections;

namespace Report
{
    /// <summary>
    /// 页面最小行列信息实体类
    /// </summary>
    [Serializable]
    public class PageMinRowColInfo
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="index">页码</param>
        public PageMinRowColInfo(int index)
        {
           
            // The index can only be set here, because Index has no setter, so it stays fixed for
            // the object's life.
            nIndex = index;
        }
        /// <summary>
        /// 索引值
        /// </summary>
        private int nIndex = 0;

        /// <summary>
        /// 临时最小行号集合
        /// </summary>
        private ArrayList tempMinRowList = null;

        /// <summary>
        /// 临时最小列号集合
        /// </summary>
        private ArrayList tempMinColList = null;
        
        /// <summary>
        /// 临时单元格集合，用于存储页注
        /// </summary>
        private string[,] tempCellList = null;

        /// <summary>
        /// 页码
        /// </summary>
        public int Index
        {
            get
            {
                return nIndex;
            }
        }

        /// <summary>
        /// 最小行集合
        /// </summary>
        public ArrayList MinRowList
        {
            get
            {
                return tempMinRowList;
            }
            // Stores the caller's list by reference, so later changes to that list also show
            // through this property.
            set
            {
                tempMinRowList = value;
            }
        }

        /// <summary>
        /// 最小列集合
        /// </summary>
        public ArrayList MinColList
        {
            get
            {
                return tempMinColList;
            }
            set
            {
                tempMinColList = value;
            }
        }

        /// <summary>
        /// 页注集合
        /// </summary>
        public string[,] CellList
        {
            get
            {
                return tempCellList;
            }
            // The array's dimensions are not checked here, so any shape the caller assigns is
            // kept.
            set
            {
                tempCellList = value;
            }
        }
    }
}
