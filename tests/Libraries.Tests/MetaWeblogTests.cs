/*
 * Exercises the MetaWeblog proxy over real HTTP against a python3 server. BlogServer starts the
 * server with port 0 and the test credentials, then takes its URL from the first line the server
 * prints. xUnit builds one BlogServer for all MetaWeblogTests and disposes it after the last of
 * them, so posts from earlier tests stay on the server. For that reason the tests check only posts
 * they published themselves, or use Contains rather than exact lists.
 */
using System;
using System.Diagnostics;
using System.Linq;
using CookComputing.XmlRpc;
using MetaWeblogAPI;
using Xunit;

namespace Libraries.Tests
{
    /// <summary>
    /// Starts the stand-in blog endpoint on a free port of 127.0.0.1 and stops it at the end.
    /// </summary>
    public class BlogServer : IDisposable
    {
        public const string User = "alice";
        public const string Password = "secret";
        private readonly Process _process;

        public BlogServer()
        {
            var start = new ProcessStartInfo("python3") { RedirectStandardOutput = true };
            foreach (var arg in new[] { "metaweblog_server.py", "0", User, Password })
                start.ArgumentList.Add(arg);
            // The script name is relative, so it resolves against the test output folder, where
            // the script has to be copied.
            start.WorkingDirectory = AppContext.BaseDirectory;
            _process = Process.Start(start);
            // ReadLine blocks until the server prints its URL. If the process exits first,
            // ReadLine gives null and every test then fails on a null Url.
            Url = _process.StandardOutput.ReadLine();
        }

        public string Url { get; }

        public void Dispose()
        {
            // Without Kill, the python process would outlive the test run and keep its port.
            _process.Kill();
            _process.Dispose();
        }
    }

    public class MetaWeblogTests : IClassFixture<BlogServer>
    {
        private readonly M_MetaWeblog _blog;

        public MetaWeblogTests(BlogServer server)
        {
            _blog = new M_MetaWeblog { Url = server.Url };
        }

        /// <summary>
        /// Publishes to blog "1", the id the getUsersBlogs test expects, and returns the new post's
        /// id. dateCreated stays at its default.
        /// </summary>
        private string Publish(string title, params string[] categories)
        {
            var post = new Post { title = title, description = "<p>" + title + "</p>", categories = categories };
            return _blog.newPost("1", BlogServer.User, BlogServer.Password, post, true);
        }

        [Fact]
        public void GetUsersBlogs_ListsTheUsersBlog()
        {
            UserBlog blog = Assert.Single(_blog.getUsersBlogs("key", BlogServer.User, BlogServer.Password));
            Assert.Equal("1", blog.blogid);
            Assert.Equal("alice's blog", blog.blogName);
        }

        [Fact]
        public void GetUserInfo_AnswersTheProfile()
        {
            UserInfo info = _blog.getUserInfo("key", BlogServer.User, BlogServer.Password);
            Assert.Equal("alice", info.nickname);
            Assert.Null(info.firstname);
        }

        [Fact]
        public void NewPostThenGetPost_RoundTripsEveryMember()
        {
            // The time is in whole seconds because the wire format has none smaller. It travels as
            // 20261213T15:30:45; any milliseconds would be lost and the Equal check would fail.
            var created = new DateTime(2026, 12, 13, 15, 30, 45);
            var post = new Post { title = "Hello", description = "<p>world</p>", dateCreated = created, categories = new[] { "a", "b" } };
            string id = _blog.newPost("1", BlogServer.User, BlogServer.Password, post, true);

            Post stored = _blog.getPost(id, BlogServer.User, BlogServer.Password);
            Assert.Equal(id, stored.postid);
            Assert.Equal("Hello", stored.title);
            Assert.Equal("<p>world</p>", stored.description);
            Assert.Equal(created, stored.dateCreated);
            Assert.Equal(new[] { "a", "b" }, stored.categories);
        }

        [Fact]
        public void EditPost_ReplacesTitleDescriptionAndCategories()
        {
            string id = Publish("Draft", "old");
            var changed = new Post { title = "Final", description = "done", categories = new[] { "new" } };
            Assert.True(_blog.editPost(id, BlogServer.User, BlogServer.Password, changed, true));

            Post stored = _blog.getPost(id, BlogServer.User, BlogServer.Password);
            Assert.Equal("Final", stored.title);
            Assert.Equal("done", stored.description);
            Assert.Equal(new[] { "new" }, stored.categories);
        }

        [Fact]
        public void GetRecentPosts_AnswersTheNewestFirstUpToTheNumberAsked()
        {
            // "newer" is published last, so it heads the list. Posts from other tests are older
            // still, which is why the top two can be checked exactly.
            Publish("older");
            string newest = Publish("newer");
            Post[] recent = _blog.getRecentPosts("1", BlogServer.User, BlogServer.Password, 2);
            Assert.Equal(new[] { "newer", "older" }, recent.Select(p => p.title));
            Assert.Equal(newest, recent[0].postid);
        }

        [Fact]
        public void DeletePost_RemovesThePost()
        {
            string id = Publish("Doomed");
            Assert.True(_blog.deletePost("key", id, BlogServer.User, BlogServer.Password, true));
            // A deleted post makes getPost answer a fault, and Invoke raises that fault as
            // XmlRpcFaultException carrying the server's code, here 404.
            var fault = Assert.Throws<XmlRpcFaultException>(() => _blog.getPost(id, BlogServer.User, BlogServer.Password));
            Assert.Equal(404, fault.FaultCode);
        }

        [Fact]
        public void GetCategories_AnswersTheCategoriesThatPostsUse()
        {
            Publish("Tagged", "csharp", "xmlrpc");
            string[] names = _blog.getCategories("1", BlogServer.User, BlogServer.Password).Select(c => c.description).ToArray();
            Assert.Contains("csharp", names);
            Assert.Contains("xmlrpc", names);
        }

        [Fact]
        public void WrongPassword_ComesBackAsTheFaultException()
        {
            // The server refuses wrong credentials with fault 403, so no blogs come back.
            var fault = Assert.Throws<XmlRpcFaultException>(() => _blog.getUsersBlogs("key", BlogServer.User, "wrong"));
            Assert.Equal(403, fault.FaultCode);
            Assert.Equal("Wrong username or password", fault.FaultString);
        }
    }
}
