namespace MachineLearningDemo.Data
{
    /// <summary>
    /// One labelled feed item of the sample set: a news item or a food-blog post.
    /// </summary>
    public class Feed
    {
        public string Source { get; set; }
        public bool IsNews { get; set; }
        public string Title { get; set; }
        public string Content { get; set; }
    }
}
