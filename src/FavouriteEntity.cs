/*
 * Extends an article with the time it was added to favourites, inheriting every article field and
 * InsertId.
 */
using System.ComponentModel;
using System;

namespace DalnoTec.CnBetaReader.Entity
{
    /// <summary>
    /// 收藏实体
    /// </summary>
    public class FavouriteEntity : ArticleEntity
    {
        #region 字段
        /// <summary>
        /// Separate from the inherited Id, so a favourite carries two Guid identifiers; nothing
        /// here keeps them equal or distinct.
        /// </summary>
        private Guid _aId;
        private DateTime _addDate;
        private string _addDateForShow;
        #endregion
        #region 属性
        [DisplayName("编号")]
        public Guid AId
        {
            get
            {
                return this._aId;
            }
            set
            {
                this._aId = value;
            }
        }
        [DisplayName("添加时间")]
        public DateTime AddDate
        {
            get
            {
                return this._addDate;
            }
            set
            {
                this._addDate = value;
            }
        }
        /// <summary>
        /// Text set on its own; it is not computed from AddDate.
        /// </summary>
        [DisplayName("添加时间")]
        public string AddDateForShow
        {
            get { return this._addDateForShow; }
            set { this._addDateForShow = value; }
        }
        #endregion
    }
}
