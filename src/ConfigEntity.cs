/*
 * Serializable settings holder with two plain properties; it does not derive from BaseEnt, so it
 * carries no InsertId.
 */
using System;

namespace DalnoTec.CnBetaReader.Entity
{
    /// <summary>
    /// 配置实体
    /// </summary>
    [Serializable()]
    public class ConfigEntity
    {
        /// <summary>
        /// Defaults to zero, and nothing here limits its range.
        /// </summary>
        private int _updateInterval;//更新间隔
        public int UpdateInterval
        {
            get { return this._updateInterval; }
            set { this._updateInterval = value; }
        }
        private bool _isReadMaxiumn;//已读文章最大化
        public bool IsReadMaxiumn
        {
            get { return this._isReadMaxiumn; }
            set { this._isReadMaxiumn = value; }
        }
    }
}
