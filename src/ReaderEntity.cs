/*
 * Models one RSS feed: its channel metadata, an optional image held as both an address and raw
 * bytes, and the list of its articles. The constructor creates the article list so AddItem and
 * RemoveItem work on a new instance. Both methods act directly on that list, which the Items
 * property also exposes, so callers can change it either way.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace DalnoTec.CnBetaReader.Entity
{
    /// <summary>
    /// RSS Reader
    /// </summary>
    [Serializable()]
    public class ReaderEntity : BaseEnt
    {
        #region 字段
        private Guid _id;
        private string _title;
        private string _link;
        private string _description;
        private string _language;
        private DateTime _pubDate;
        private DateTime _lastBuildDate;
        /// <summary>
        /// The address and the bytes are set independently; nothing here downloads the image or
        /// keeps the two in step.
        /// </summary>
        private string _image;
        private byte[] _imageBytes;
        /// <summary>
        /// Holds ArticleEntity references rather than copies, so a change to an article made
        /// through this list shows everywhere that article is held.
        /// </summary>
        private List<ArticleEntity> _items;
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
        [DisplayName("网站标题")]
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
        [DisplayName("主页链接")]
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
        [DisplayName("语言")]
        public string Language
        {
            get
            {
                return this._language;
            }
            set
            {
                this._language = value;
            }
        }
        [DisplayName("发布日期")]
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
        [DisplayName("最近发布时间")]
        public DateTime LastBuildDate
        {
            get
            {
                return this._lastBuildDate;
            }
            set
            {
                this._lastBuildDate = value;
            }
        }
        [DisplayName("图片地址")]
        public string Image
        {
            get
            {
                return this._image;
            }
            set
            {
                this._image = value;
            }
        }
        [DisplayName("图片二进制数据")]
        public byte[] ImageBytes
        {
            get
            {
                return this._imageBytes;
            }
            set
            {
                this._imageBytes = value;
            }
        }
        [DisplayName("新闻内容列表")]
        public List<ArticleEntity> Items
        {
            get
            {
                return this._items;
            }
            // Accepts null; after that, AddItem and RemoveItem throw NullReferenceException until
            // a list is set again.
            set
            {
                this._items = value;
            }
        }
        #endregion
        public ReaderEntity()
        {
            // Created here so a new reader starts with an empty list rather than null.
            this._items = new List<ArticleEntity>();
        }
        /// <summary>
        /// 向列表添加新闻
        /// </summary>
        /// <param name="item"></param>
        public void AddItem(ArticleEntity item)
        {
            // Adds without a duplicate check, so the same article can appear more than once.
            this._items.Add(item);
        }
        /// <summary>
        /// 从列表删除新闻
        /// </summary>
        /// <param name="item"></param>
        public void RemoveItem(ArticleEntity item)
        {
            // List.Remove drops only the first match and returns false, ignored here, when the
            // item is absent; ArticleEntity does not override Equals, so matching is by reference.
            this._items.Remove(item);
        }
    }
}
