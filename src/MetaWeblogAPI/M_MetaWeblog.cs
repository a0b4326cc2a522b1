/*
 * Wraps blog XML-RPC calls as typed methods on an XML-RPC.NET client proxy. Each method packs its
 * arguments into an array, passes them to the inherited Invoke, and casts the reply to its
 * declared return type. Invoke is handed the C# method's own name and uses it to find that
 * method's XmlRpcMethod attribute, whose string is the name actually sent. Renaming a method
 * without changing its Invoke string breaks the call. The methods share no state beyond what the
 * proxy base class holds.
 */
using CookComputing.XmlRpc;

namespace MetaWeblogAPI{
    public class M_MetaWeblog : XmlRpcClientProtocol{
        [XmlRpcMethodAttribute("metaWeblog.getRecentPosts")]
        public Post[] getRecentPosts(string blogid, string username, string password, int numberOfPosts) { 
            // The array order is the order of the remote parameters, so it must match the server's
            // signature. numberOfPosts goes last and is sent as an XML-RPC int.
            return (Post[])Invoke("getRecentPosts", new object[] {
                blogid,
                username,
                password,
                numberOfPosts
            });
        }

        [XmlRpcMethodAttribute("metaWeblog.newPost")]
        public string newPost(string blogid, string username, string password, Post content, bool publish) { 
            return (string)Invoke("newPost", new object[] {
                blogid,
                username,
                password,
                content,
                publish
            });
        }

        [XmlRpcMethodAttribute("metaWeblog.editPost")]
        public bool editPost(string postid, string username, string password, Post content, bool publish) { 
            // The reply is cast straight to bool, so a reply of another type makes the cast throw
            // rather than return false.
            return (bool)Invoke("editPost", new object[] {
                postid,
                username,
                password,
                content,
                publish
            });
        }

        /// <summary>
        /// The attribute routes this call to the blogger namespace while most other methods here
        /// use metaWeblog. appKey comes first, before postid.
        /// </summary>
        [XmlRpcMethodAttribute("blogger.deletePost")]
        public bool deletePost (string appKey, string postid, string username, string password, bool publish) {
            return (bool)Invoke("deletePost", new object[] {
                appKey,
                postid,
                username,
                password,
                publish
            });
        }

        [XmlRpcMethodAttribute("blogger.getUsersBlogs")]
        public UserBlog[] getUsersBlogs (string appKey, string username, string password) {
            // A string[] is accepted where Invoke expects object[] through array covariance. That
            // works here because every argument of this call is a string.
            return (UserBlog[])Invoke("getUsersBlogs", new string[] {
                appKey,
                username,
                password
            });
        }

        [XmlRpcMethodAttribute("blogger.getUserInfo")]
        public UserInfo getUserInfo (string appKey, string username, string password) {
            return (UserInfo)Invoke("getUserInfo", new string[] {
                appKey,
                username,
                password
            });
        }
        
        [XmlRpcMethodAttribute("metaWeblog.getPost")]
        public Post getPost (string postid, string username, string password) {
            return (Post)Invoke("getPost", new string[] {
                postid,
                username,
                password
            });
        }

        [XmlRpcMethodAttribute("metaWeblog.getCategories")]
        public Category[] getCategories (string blogid, string username, string password) {
            return (Category[])Invoke("getCategories", new string[] {
                blogid,
                username,
                password
            });
        }
    }
}
