"""Stand-in blog endpoint for MetaWeblogAPI's tests and example, since no blog server can be had
here: one blog and its posts in memory, answering M_MetaWeblog's eight MetaWeblog/Blogger calls over
XML-RPC on 127.0.0.1. Start: python3 stubs/metaweblog_server.py PORT USERNAME PASSWORD (port 0
takes a free one); it prints the endpoint URL once it listens."""
import datetime
import sys
from xmlrpc.client import Fault
from xmlrpc.server import SimpleXMLRPCServer

port, username, password = int(sys.argv[1]), sys.argv[2], sys.argv[3]
server = SimpleXMLRPCServer(("127.0.0.1", port), logRequests=False, use_builtin_types=True)
url = "http://127.0.0.1:%d/" % server.server_address[1]
posts = {}  # postid -> post struct
last_id = 0


def check(user, pwd):
    if (user, pwd) != (username, password):
        raise Fault(403, "Wrong username or password")


def find(postid):
    if postid not in posts:
        raise Fault(404, "No post %s" % postid)
    return posts[postid]


def get_users_blogs(appkey, user, pwd):
    check(user, pwd)
    return [{"blogid": "1", "url": url, "blogName": "%s's blog" % username}]


def get_user_info(appkey, user, pwd):
    check(user, pwd)
    return {"userid": "1", "nickname": username, "email": "%s@localhost" % username, "url": url}


def new_post(blogid, user, pwd, content, publish):
    global last_id
    check(user, pwd)
    last_id += 1
    postid = str(last_id)
    posts[postid] = {"dateCreated": datetime.datetime.now()}
    posts[postid].update(content, postid=postid)
    return postid


def edit_post(postid, user, pwd, content, publish):
    check(user, pwd)
    find(postid).update(content, postid=postid)
    return True


def get_post(postid, user, pwd):
    check(user, pwd)
    return find(postid)


def get_recent_posts(blogid, user, pwd, count):
    check(user, pwd)
    return sorted(posts.values(), key=lambda p: int(p["postid"]), reverse=True)[:count]


def delete_post(appkey, postid, user, pwd, publish):
    check(user, pwd)
    find(postid)
    del posts[postid]
    return True


def get_categories(blogid, user, pwd):
    check(user, pwd)
    names = sorted({c for p in posts.values() for c in p.get("categories", [])})
    return [{"description": c, "htmlUrl": url + "category/" + c, "rssUrl": url + "category/" + c + "/rss"}
            for c in names]


for name, function in [("blogger.getUsersBlogs", get_users_blogs), ("blogger.getUserInfo", get_user_info),
                       ("metaWeblog.newPost", new_post), ("metaWeblog.editPost", edit_post),
                       ("metaWeblog.getPost", get_post), ("metaWeblog.getRecentPosts", get_recent_posts),
                       ("blogger.deletePost", delete_post), ("metaWeblog.getCategories", get_categories)]:
    server.register_function(function, name)
print(url, flush=True)
server.serve_forever()
