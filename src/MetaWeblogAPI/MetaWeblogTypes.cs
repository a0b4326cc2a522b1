/*
 * Plain data classes that the MetaWeblog proxy sends and receives. The XmlRpcClientProtocol shown
 * here writes a struct from each public property by its exact name, leaves out properties that are
 * null, and on reading sets only the properties whose names match a member. So these lowercase
 * property names are the wire member names, and renaming one changes or drops that member.
 */
using System;

namespace MetaWeblogAPI
{
    /// <summary>
    /// A blog post as the MetaWeblog calls send and answer it.
    /// </summary>
    public class Post
    {
        private string _postid;

        public string postid
        {
            get { return _postid; }
            set { _postid = value; }
        }

        private string _title;

        public string title
        {
            get { return _title; }
            set { _title = value; }
        }

        private string _description;

        public string description
        {
            get { return _description; }
            set { _description = value; }
        }

        /// <summary>
        /// dateCreated is a value type, so it is never null and is always sent. A Post whose date
        /// was never set, as in the edit test, sends DateTime.MinValue, which the protocol's format
        /// writes as 00010101T00:00:00.
        /// </summary>
        private DateTime _dateCreated;

        public DateTime dateCreated
        {
            get { return _dateCreated; }
            set { _dateCreated = value; }
        }

        /// <summary>
        /// Sent and read as an XML-RPC array. On reading, the protocol takes the element type from
        /// string[], so each item becomes a string. A null array is left out of the struct.
        /// </summary>
        private string[] _categories;

        public string[] categories
        {
            get { return _categories; }
            set { _categories = value; }
        }
    }

    /// <summary>
    /// One of the user's blogs, as blogger.getUsersBlogs answers it.
    /// </summary>
    public class UserBlog
    {
        private string _blogid;

        public string blogid
        {
            get { return _blogid; }
            set { _blogid = value; }
        }

        private string _url;

        public string url
        {
            get { return _url; }
            set { _url = value; }
        }

        private string _blogName;

        public string blogName
        {
            get { return _blogName; }
            set { _blogName = value; }
        }
    }

    /// <summary>
    /// The user's profile, as blogger.getUserInfo answers it.
    /// </summary>
    public class UserInfo
    {
        private string _userid;

        public string userid
        {
            get { return _userid; }
            set { _userid = value; }
        }

        private string _nickname;

        public string nickname
        {
            get { return _nickname; }
            set { _nickname = value; }
        }

        /// <summary>
        /// A member that the answer lacks leaves its property null; the getUserInfo test expects
        /// this for firstname.
        /// </summary>
        private string _firstname;

        public string firstname
        {
            get { return _firstname; }
            set { _firstname = value; }
        }

        private string _lastname;

        public string lastname
        {
            get { return _lastname; }
            set { _lastname = value; }
        }

        private string _email;

        public string email
        {
            get { return _email; }
            set { _email = value; }
        }

        private string _url;

        public string url
        {
            get { return _url; }
            set { _url = value; }
        }
    }

    /// <summary>
    /// One of the blog's categories, as metaWeblog.getCategories answers it.
    /// </summary>
    public class Category
    {
        /// <summary>
        /// The tests read description as the category's name.
        /// </summary>
        private string _description;

        public string description
        {
            get { return _description; }
            set { _description = value; }
        }

        private string _htmlUrl;

        public string htmlUrl
        {
            get { return _htmlUrl; }
            set { _htmlUrl = value; }
        }

        private string _rssUrl;

        public string rssUrl
        {
            get { return _rssUrl; }
            set { _rssUrl = value; }
        }
    }
}
