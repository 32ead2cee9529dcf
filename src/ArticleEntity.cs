/*
 * Holds one news item from a feed as a plain serializable data object. Each property only reads or
 * writes its own backing field, with no checks or derived values. The DisplayName attributes give
 * the labels that component-model consumers such as property grids show. InsertId comes from
 * BaseEnt, and FavouriteEntity extends this class.
 */
using System.ComponentModel;
using System;

namespace DalnoTec.CnBetaReader.Entity
{
    /// <summary>
    /// 新闻内容实体
    /// </summary>
    [Serializable()]
    public class ArticleEntity : BaseEnt
    {
        #region 字段
        private Guid _id;
        private string _title;
        private string _link;
        private string _description;
        private string _category;
        private DateTime _pubDate;
        /// <summary>
        /// Kept apart from _pubDate, and nothing here formats one from the other, so whoever sets
        /// PubDate must also set this text if it is shown.
        /// </summary>
        private string _pubDateForShow;
        private string _guid;
        /// <summary>
        /// Set to false explicitly, which is the bool default anyway, so a new article counts as
        /// unread.
        /// </summary>
        private Boolean _hasRead = false;
        private Guid _relatedReaderId;
        #endregion
        #region 属性
        [DisplayName("编号")]
        public Guid Id
        {
            get
            {
                return this._id;
            }
            set
            {
                this._id = value;
            }
        }
        [DisplayName("新闻标题")]
        public string Title
        {
            get
            {
                return this._title;
            }
            set
            {
                this._title = value;
            }
        }
        [DisplayName("链接")]
        public string Link
        {
            get
            {
                return this._link;
            }
            set
            {
                this._link = value;
            }
        }
        [DisplayName("简介")]
        public string Description
        {
            get
            {
                return this._description;
            }
            set
            {
                this._description = value;
            }
        }
        [DisplayName("新闻分类")]
        public string Category
        {
            get
            {
                return this._category;
            }
            set
            {
                this._category = value;
            }
        }
        [DisplayName("发布时间")]
        public DateTime PubDate
        {
            get
            {
                return this._pubDate;
            }
            set
            {
                this._pubDate = value;
            }
        }
        /// <summary>
        /// Shares its label with PubDate, so a grid that shows both gets two columns with the same
        /// heading.
        /// </summary>
        [DisplayName("发布时间")]
        public string PubDateForShow
        {
            get { return this._pubDateForShow; }
            set { this._pubDateForShow = value; }
        }
        /// <summary>
        /// This string property is separate from the Guid-typed Id, and the two are neither linked
        /// nor checked against each other.
        /// </summary>
        [DisplayName("唯一标识")]
        public string Guid
        {
            get
            {
                return this._guid;
            }
            set
            {
                this._guid = value;
            }
        }
        [DisplayName("已读")]
        public Boolean HasRead
        {
            get { return this._hasRead; }
            set { this._hasRead = value; }
        }

        /// <summary>
        /// Has no DisplayName, so consumers label it by its property name; nothing in these classes
        /// sets it or checks it against a ReaderEntity Id.
        /// </summary>
        public Guid RelatedReaderId
        {
            get
            {
                return this._relatedReaderId;
            }
            set
            {
                this._relatedReaderId = value;
            }
        }
        #endregion
    }
}
