using System;
using MetaWeblogAPI;

namespace MetaWeblogExample
{
    /// <summary>
    /// Usage: MetaWeblogExample URL USERNAME PASSWORD. Lists the user's blogs, publishes a post on
    /// the first and prints that blog's recent posts.
    /// </summary>
    public static class Program
    {
        public static void Main(string[] args)
        {
            var blog = new M_MetaWeblog { Url = args[0] };
            string username = args[1], password = args[2];

            UserBlog[] blogs = blog.getUsersBlogs("", username, password);
            foreach (UserBlog userBlog in blogs)
                Console.WriteLine("Blog {0}: {1} at {2}", userBlog.blogid, userBlog.blogName, userBlog.url);

            var post = new Post { title = "Hello from MetaWeblogAPI", description = "<p>Posted over XML-RPC.</p>", dateCreated = DateTime.Now, categories = new[] { "example" } };
            Console.WriteLine("New post: {0}", blog.newPost(blogs[0].blogid, username, password, post, true));

            foreach (Post recent in blog.getRecentPosts(blogs[0].blogid, username, password, 10))
                Console.WriteLine("{0}  {1:yyyy-MM-dd HH:mm}  {2}", recent.postid, recent.dateCreated, recent.title);
        }
    }
}
