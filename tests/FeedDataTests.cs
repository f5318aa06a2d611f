/*
 * Checks FeedData.GetData. It must return 147 items, the first 72 of them news and the rest not,
 * with every text field filled. Each call must also give a new array of new items, so clearing a
 * slot or changing a title in one result leaves the next call's result as it was.
 */
using System.Linq;
using MachineLearningDemo.Data;
using Xunit;

namespace MachineLearningDemo.Tests
{
    public class FeedDataTests
    {
        [Fact]
        public void GetDataReturnsNewsFirstThenFoodPostsInANewArrayOnEveryCall()
        {
            Feed[] feeds = FeedData.GetData();

            Assert.Equal(147, feeds.Length);
            Assert.All(feeds.Take(72), feed => Assert.True(feed.IsNews));
            Assert.All(feeds.Skip(72), feed => Assert.False(feed.IsNews));
            Assert.All(feeds, feed =>
            {
                Assert.False(string.IsNullOrWhiteSpace(feed.Source));
                Assert.False(string.IsNullOrWhiteSpace(feed.Title));
                Assert.False(string.IsNullOrWhiteSpace(feed.Content));
            });

            string title = feeds[1].Title;
            feeds[0] = null;
            feeds[1].Title = "changed";
            Feed[] again = FeedData.GetData();
            Assert.NotNull(again[0]);
            Assert.Equal(title, again[1].Title);
        }
    }
}
