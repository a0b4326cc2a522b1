using CookComputing.XmlRpc;

namespace MetaWeblogAPI{
    /// <summary>
    /// XML-RPC proxy for the MetaWeblog and Blogger calls; set Url before calling, since every
    /// method posts to that one endpoint.
    /// </summary>
    public class M_MetaWeblog : XmlRpcClientProtocol{
        [XmlRpcMethodAttribute("metaWeblog.getRecentPosts")]
        public Post[] getRecentPosts(string blogid, string username, string password, int numberOfPosts) { 
            var invokeAttr = new object[] {
                blogid,
                username,
                password,
                numberOfPosts
            };
            // The name passed to Invoke is the C# method name, not the wire name; the wire name
            // comes from the attribute, so renaming the method breaks the call.
            return (Post[])Invoke("getRecentPosts", invokeAttr);
        }

        [XmlRpcMethodAttribute("metaWeblog.newPost")]
        public string newPost(string blogid, string username, string password, Post content, bool publish) { 
            var invokeAttr = new object[] {
                blogid,
                username,
                password,
                content,
                publish
            };
            return (string)Invoke("newPost", invokeAttr);
        }

        [XmlRpcMethodAttribute("metaWeblog.editPost")]
        public bool editPost(string postid, string username, string password, Post content, bool publish) { 
            var invokeAttr = new object[] {
                postid,
                username,
                password,
                content,
                publish
            };
            return (bool)Invoke("editPost", invokeAttr);
        }

        /// <summary>
        /// Blogger call, not MetaWeblog: the app key comes first and the post id second, unlike
        /// editPost and getPost.
        /// </summary>
        [XmlRpcMethodAttribute("blogger.deletePost")]
        public bool deletePost (string appKey, string postid, string username, string password, bool publish) {
            var invokeAttr = new object[] {
                appKey,
                postid,
                username,
                password,
                publish
            };
            // The trailing publish flag is sent as the last positional argument; the order of this
            // array must match the server's signature exactly.
            return (bool)Invoke("deletePost", invokeAttr);
        }

        [XmlRpcMethodAttribute("blogger.getUsersBlogs")]
        public UserBlog[] getUsersBlogs (string appKey, string username, string password) {
            // A string array is enough here because every argument is a string; calls that add an
            // int, bool or Post need an object array.
            var invokeAttr = new string[] {
                appKey,
                username,
                password
            };
            return (UserBlog[])Invoke("getUsersBlogs", invokeAttr);
        }

        [XmlRpcMethodAttribute("blogger.getUserInfo")]
        public UserInfo getUserInfo (string appKey, string username, string password) {
            var invokeAttr = new string[] {
                appKey,
                username,
                password
            };
            return (UserInfo)Invoke("getUserInfo", invokeAttr);
        }
        
        [XmlRpcMethodAttribute("metaWeblog.getPost")]
        public Post getPost (string postid, string username, string password) {
            var invokeAttr = new string[] {
                postid,
                username,
                password
            };
            return (Post)Invoke("getPost", invokeAttr);
        }

        [XmlRpcMethodAttribute("metaWeblog.getCategories")]
        public Category[] getCategories (string blogid, string username, string password) {
            var invokeAttr = new string[] {
                blogid,
                username,
                password
            };
            return (Category[])Invoke("getCategories", invokeAttr);
        }
    }
}
