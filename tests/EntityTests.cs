/*
 * These xUnit tests pin down the entity behaviour that callers rely on. They cover the order of a
 * feed's list, duplicates in it, and removal by instance. They also cover a binary serialization
 * round trip, adding to a null Items list, and display-name headings. The last two cover a
 * favourite's extra properties and configuration values that are never range-checked.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;
using DalnoTec.CnBetaReader.Entity;
using Xunit;

namespace EntityTests
{
    public class EntityTests
    {
        // What a data-bound grid shows as each column's heading.
        private static Dictionary<string, string> Headings(Type type)
        {
            // Each entry is keyed by property name. DisplayName falls back to the property name
            // when none is declared, as the RelatedReaderId and InsertId entries show.
            return TypeDescriptor.GetProperties(type).Cast<PropertyDescriptor>()
                .ToDictionary(p => p.Name, p => p.DisplayName);
        }

        /// <summary>
        /// This is the expected result for ArticleEntity, and it is also the base of the
        /// FavouriteEntity expectation. PubDate and PubDateForShow share one heading.
        /// </summary>
        private static readonly Dictionary<string, string> ArticleHeadings = new Dictionary<string, string>
        {
            ["Id"] = "编号", ["Title"] = "新闻标题", ["Link"] = "链接", ["Description"] = "简介",
            ["Category"] = "新闻分类", ["PubDate"] = "发布时间", ["PubDateForShow"] = "发布时间",
            ["Guid"] = "唯一标识", ["HasRead"] = "已读", ["RelatedReaderId"] = "RelatedReaderId",
            ["InsertId"] = "InsertId",
        };

        [Fact]
        public void FeedKeepsItsArticlesInOrder()
        {
            var feed = new ReaderEntity();
            Assert.Empty(feed.Items);
            var first = new ArticleEntity { Title = "a" };
            var second = new ArticleEntity { Title = "b" };

            feed.AddItem(first);
            feed.AddItem(second);
            // Adding the same instance again appends a second reference instead of being ignored.
            feed.AddItem(first);

            Assert.Equal(new[] { first, second, first }, feed.Items);
            // Adding an article does not mark it as read.
            Assert.False(first.HasRead);
        }

        [Fact]
        public void RemoveItemTakesTheFirstOccurrenceOfThatInstanceOnly()
        {
            var feed = new ReaderEntity();
            var first = new ArticleEntity { Title = "a" };
            var second = new ArticleEntity { Title = "b" };
            feed.AddItem(first);
            feed.AddItem(second);
            feed.AddItem(first);

            // Only the first of the two references to first is removed, so second now comes before
            // the remaining one.
            feed.RemoveItem(first);
            Assert.Equal(new[] { second, first }, feed.Items);

            // A new instance with the same title is not matched, so matching is not by title.
            // Removing an article that was never added does nothing and does not throw.
            feed.RemoveItem(new ArticleEntity { Title = "b" });
            feed.RemoveItem(new ArticleEntity { Title = "c" });
            Assert.Equal(new[] { second, first }, feed.Items);
        }

        [Fact]
        public void FeedWithItsArticlesSurvivesBinarySerialization()
        {
            var feed = new ReaderEntity { Title = "f", InsertId = 1 };
            feed.AddItem(new ArticleEntity { Title = "a", InsertId = 2 });
            var formatter = new BinaryFormatter();
            using var stream = new MemoryStream();
            // BinaryFormatter needs every type in the graph, including the articles in Items, to
            // be serializable.
            formatter.Serialize(stream, feed);
            // Rewind the stream so that Deserialize reads from the start of what was written.
            stream.Position = 0;

            var copy = (ReaderEntity)formatter.Deserialize(stream);
            Assert.Equal(("f", 1), (copy.Title, copy.InsertId));
            Assert.Equal(("a", 2), (copy.Items[0].Title, copy.Items[0].InsertId));
        }

        [Fact]
        public void AddItemThrowsAfterItemsIsSetToNull()
        {
            var feed = new ReaderEntity { Items = null };
            // AddItem does not recreate a null list, so any add fails once Items has been replaced
            // with null.
            Assert.Throws<NullReferenceException>(() => feed.AddItem(new ArticleEntity()));
        }

        [Fact]
        public void GridHeadingsAreTheDisplayNames()
        {
            Assert.Equal(ArticleHeadings, Headings(typeof(ArticleEntity)));
            Assert.Equal(new Dictionary<string, string>
            {
                ["Id"] = "编号", ["Title"] = "网站标题", ["Link"] = "主页链接", ["Description"] = "简介",
                ["Language"] = "语言", ["PubDate"] = "发布日期", ["LastBuildDate"] = "最近发布时间",
                ["Image"] = "图片地址", ["ImageBytes"] = "图片二进制数据", ["Items"] = "新闻内容列表",
                ["InsertId"] = "InsertId",
            }, Headings(typeof(ReaderEntity)));
        }

        [Fact]
        public void FavouriteIsAnArticleWithItsAddDate()
        {
            var expected = new Dictionary<string, string>(ArticleHeadings)
            {
                ["AId"] = "编号", ["AddDate"] = "添加时间", ["AddDateForShow"] = "添加时间",
            };
            var headings = Headings(typeof(FavouriteEntity));
            Assert.Equal(expected, headings);
            // Id and AId share the same heading, so a grid shows two columns with identical
            // titles.
            Assert.Equal(2, headings.Values.Count(h => h == "编号"));

            var feed = new ReaderEntity();
            var favourite = new FavouriteEntity { Title = "a", AddDate = DateTime.Now };
            feed.AddItem(favourite);
            // A favourite can be added to a feed's Items as an article.
            Assert.Same(favourite, Assert.Single(feed.Items));
        }

        [Fact]
        public void SettingsKeepWhatTheCallerSets()
        {
            var config = new ConfigEntity { UpdateInterval = 0, IsReadMaxiumn = true };
            Assert.Equal(0, config.UpdateInterval);
            Assert.True(config.IsReadMaxiumn);
            // Neither zero nor a negative interval is rejected.
            config.UpdateInterval = -5;
            Assert.Equal(-5, config.UpdateInterval);
        }
    }
}
