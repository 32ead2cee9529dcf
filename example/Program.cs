/*
 * Builds a feed holding two articles, bookmarks the first one as a favourite, and removes the
 * second. It then prints the feed, the favourite, and the column headings that TypeDescriptor
 * reports for the article and favourite types.
 */
using System;
using System.ComponentModel;
using DalnoTec.CnBetaReader.Entity;

var feed = new ReaderEntity { Id = Guid.NewGuid(), Title = "Example feed" };
var first = new ArticleEntity { Id = Guid.NewGuid(), Title = "First article", PubDate = DateTime.Now, RelatedReaderId = feed.Id };
var second = new ArticleEntity { Id = Guid.NewGuid(), Title = "Second article", PubDate = DateTime.Now, RelatedReaderId = feed.Id };
feed.AddItem(first);
feed.AddItem(second);

var favourite = new FavouriteEntity { AId = Guid.NewGuid(), Id = first.Id, Title = first.Title, AddDate = DateTime.Now };
// The caller fills in the display string itself, formatting AddDate as year-month-day hour:minute.
favourite.AddDateForShow = favourite.AddDate.ToString("yyyy-MM-dd HH:mm");
// Removing the second article leaves only the first, so the loop below prints a single title.
feed.RemoveItem(second);

var config = new ConfigEntity { UpdateInterval = 30, IsReadMaxiumn = true };
Console.WriteLine($"Feed: {feed.Title} (update every {config.UpdateInterval} min)");
foreach (var item in feed.Items)
    Console.WriteLine($"  {item.Title}");
Console.WriteLine($"Favourite: {favourite.Title}, added {favourite.AddDateForShow}");

foreach (var type in new[] { typeof(ArticleEntity), typeof(FavouriteEntity) })
{
    Console.Write($"{type.Name} headings:");
    foreach (PropertyDescriptor property in TypeDescriptor.GetProperties(type))
        Console.Write($" | {property.DisplayName}");
    Console.WriteLine();
}
