/*
 * Base class giving every entity that derives from it an integer InsertId, zero until set.
 */
using System;

namespace DalnoTec.CnBetaReader.Entity
{
    /// <summary>
    /// 数据基类
    /// </summary>
    [Serializable()]
    public class BaseEnt
    {
        private int _insertId;//插入状态标识
        public int InsertId
        {
            get { return this._insertId; }
            set { this._insertId = value; }
        }
    }
}
