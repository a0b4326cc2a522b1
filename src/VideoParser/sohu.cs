/*
 * Plain data classes form one object tree. RootObject holds a list of Datum entries plus User,
 * VerifyUser and Controller blocks. Each Datum nests per-format stream details through Dvd,
 * Streamfileids, Segs, Streamsizes, StreamIds and Streamlogos, and Segs holds lists of Flv and Mp4
 * segments. Every member is a public get/set property over a private field with no logic, so the
 * tree holds exactly what its setters were given. No class has a constructor that initializes
 * anything, so unset references and lists stay null, ints read 0 and bools read false.
 */
using System.Collections.Generic;

namespace VideoParser
{
    /// <summary>
    /// Dvd carries a single string, notsharing, and is reached in this file only through Datum.dvd.
    /// </summary>
    public class Dvd
    {
        private string _notsharing;

        public string notsharing
        {
            get { return _notsharing; }
            set { _notsharing = value; }
        }
    }

    /// <summary>
    /// Streamfileids holds one string per format, flv and mp4. StreamIds and Streamsizes reuse this
    /// two-key shape, while Streamlogos uses the same keys with int values.
    /// </summary>
    public class Streamfileids
    {
        private string _flv;

        public string flv
        {
            get { return _flv; }
            set { _flv = value; }
        }
        private string _mp4;

        public string mp4
        {
            get { return _mp4; }
            set { _mp4 = value; }
        }
    }

    /// <summary>
    /// Flv describes one segment entry and is stored in Segs.flv. Its members are no, seconds
    /// (ints) and size, k, k2 (strings).
    /// </summary>
    public class Flv
    {
        private int _no;

        public int no
        {
            get { return _no; }
            set { _no = value; }
        }

        /// <summary>
        /// size is stored as text, not a number, so arithmetic needs a parse that copes with null
        /// or non-numeric values.
        /// </summary>
        private string _size;

        public string size
        {
            get { return _size; }
            set { _size = value; }
        }
        /// <summary>
        /// seconds is an int here but a string on Datum.seconds, so comparing the two needs a
        /// conversion first.
        /// </summary>
        private int _seconds;

        public int seconds
        {
            get { return _seconds; }
            set { _seconds = value; }
        }
        private string _k;

        public string k
        {
            get { return _k; }
            set { _k = value; }
        }
        private string _k2;

        public string k2
        {
            get { return _k2; }
            set { _k2 = value; }
        }
    }

    /// <summary>
    /// Mp4 repeats Flv member for member and is stored in Segs.mp4. The two classes share no base
    /// type, so a change to one is not carried to the other.
    /// </summary>
    public class Mp4
    {
        private int _no;

        public int no
        {
            get { return _no; }
            set { _no = value; }
        }

        private string _size;

        public string size
        {
            get { return _size; }
            set { _size = value; }
        }
        private int _seconds;

        public int seconds
        {
            get { return _seconds; }
            set { _seconds = value; }
        }
        private string _k;

        public string k
        {
            get { return _k; }
            set { _k = value; }
        }
        private string _k2;

        public string k2
        {
            get { return _k2; }
            set { _k2 = value; }
        }
    }

    /// <summary>
    /// Segs groups segment lists by format. Either list is null until assigned, so a missing list
    /// and an empty one must be told apart by a null check.
    /// </summary>
    public class Segs
    {
        private List<Flv> _flv;

        public List<Flv> flv
        {
            get { return _flv; }
            set { _flv = value; }
        }
        private List<Mp4> _mp4;

        public List<Mp4> mp4
        {
            get { return _mp4; }
            set { _mp4 = value; }
        }
    }

    /// <summary>
    /// Streamsizes keeps both sizes as strings, matching Flv.size and Mp4.size rather than a
    /// numeric type.
    /// </summary>
    public class Streamsizes
    {
        private string _flv;

        public string flv
        {
            get { return _flv; }
            set { _flv = value; }
        }
        private string _mp4;

        public string mp4
        {
            get { return _mp4; }
            set { _mp4 = value; }
        }
    }

    public class StreamIds
    {
        private string _flv;

        public string flv
        {
            get { return _flv; }
            set { _flv = value; }
        }
        private string _mp4;

        public string mp4
        {
            get { return _mp4; }
            set { _mp4 = value; }
        }
    }

    /// <summary>
    /// Streamlogos is the one per-format class with int values. An unset format reads 0, not null.
    /// </summary>
    public class Streamlogos
    {
        private int _flv;

        public int flv
        {
            get { return _flv; }
            set { _flv = value; }
        }
        private int _mp4;

        public int mp4
        {
            get { return _mp4; }
            set { _mp4 = value; }
        }
    }

    /// <summary>
    /// The class named data has no members. RootObject.data is typed List&lt;Datum&gt;, not this
    /// class, so the two share only a name.
    /// </summary>
    public class data
    {
    }

    /// <summary>
    /// Datum is one element of RootObject.data. It mixes plain strings, int counters, bool flags,
    /// string lists and references to the nested stream classes, and none of them is filled by
    /// default.
    /// </summary>
    public class Datum
    {
        private string _ct;

        public string ct
        {
            get { return _ct; }
            set { _ct = value; }
        }
        private string _cs;

        public string cs
        {
            get { return _cs; }
            set { _cs = value; }
        }
        private string _logo;

        public string logo
        {
            get { return _logo; }
            set { _logo = value; }
        }
        /// <summary>
        /// seed is an int, as are up, down and lastpoint below. Each reads 0 when never set, so 0
        /// cannot be told apart from absent.
        /// </summary>
        private int _seed;

        public int seed
        {
            get { return _seed; }
            set { _seed = value; }
        }
        /// <summary>
        /// tags starts null. Code that iterates it has to check for null before enumerating.
        /// </summary>
        private List<string> _tags;

        public List<string> tags
        {
            get { return _tags; }
            set { _tags = value; }
        }
        private string _categories;

        public string categories
        {
            get { return _categories; }
            set { _categories = value; }
        }
        private string _videoid;

        public string videoid
        {
            get { return _videoid; }
            set { _videoid = value; }
        }
        private string _vidEncoded;

        public string vidEncoded
        {
            get { return _vidEncoded; }
            set { _vidEncoded = value; }
        }
        private string _username;

        public string username
        {
            get { return _username; }
            set { _username = value; }
        }
        private string _userid;

        public string userid
        {
            get { return _userid; }
            set { _userid = value; }
        }
        private string _title;

        public string title
        {
            get { return _title; }
            set { _title = value; }
        }
        private int _up;

        public int up
        {
            get { return _up; }
            set { _up = value; }
        }
        private int _down;

        public int down
        {
            get { return _down; }
            set { _down = value; }
        }
        private string _ts;

        public string ts
        {
            get { return _ts; }
            set { _ts = value; }
        }
        private string _tsup;

        public string tsup
        {
            get { return _tsup; }
            set { _tsup = value; }
        }
        private int _lastpoint;

        public int lastpoint
        {
            get { return _lastpoint; }
            set { _lastpoint = value; }
        }
        private string _key1;

        public string key1
        {
            get { return _key1; }
            set { _key1 = value; }
        }
        private string _key2;

        public string key2
        {
            get { return _key2; }
            set { _key2 = value; }
        }
        private string _tt;

        public string tt
        {
            get { return _tt; }
            set { _tt = value; }
        }
        /// <summary>
        /// dvd is a nested object and stays null until assigned, so reading dvd.notsharing needs a
        /// null check on dvd first.
        /// </summary>
        private Dvd _dvd;

        public Dvd dvd
        {
            get { return _dvd; }
            set { _dvd = value; }
        }
        /// <summary>
        /// share is a bool defaulting to false and is stored apart from the share_type list.
        /// Setting one does not change the other.
        /// </summary>
        private bool _share;

        public bool share
        {
            get { return _share; }
            set { _share = value; }
        }
        /// <summary>
        /// The public name is the property, share_type with its underscore. The camel-case field is
        /// private, so anything binding by name sees share_type. The same split holds for
        /// stream_ids, streamtypes_o and the VerifyUser and Controller members.
        /// </summary>
        private List<string> _shareType;

        public List<string> share_type
        {
            get { return _shareType; }
            set { _shareType = value; }
        }
        private string _videoSource;

        public string videoSource
        {
            get { return _videoSource; }
            set { _videoSource = value; }
        }
        /// <summary>
        /// seconds is a string here, unlike the int seconds on Flv and Mp4.
        /// </summary>
        private string _seconds;

        public string seconds
        {
            get { return _seconds; }
            set { _seconds = value; }
        }
        private Streamfileids _streamfileids;

        public Streamfileids streamfileids
        {
            get { return _streamfileids; }
            set { _streamfileids = value; }
        }
        /// <summary>
        /// segs is null until assigned. Reaching a segment list takes two null checks, one on segs
        /// and one on segs.flv or segs.mp4.
        /// </summary>
        private Segs _segs;

        public Segs segs
        {
            get { return _segs; }
            set { _segs = value; }
        }
        private Streamsizes _streamsizes;

        public Streamsizes streamsizes
        {
            get { return _streamsizes; }
            set { _streamsizes = value; }
        }
        private StreamIds _streamIds;

        public StreamIds stream_ids
        {
            get { return _streamIds; }
            set { _streamIds = value; }
        }
        private Streamlogos _streamlogos;

        public Streamlogos streamlogos
        {
            get { return _streamlogos; }
            set { _streamlogos = value; }
        }
        /// <summary>
        /// streamtypes and streamtypes_o are independent lists, and nothing here keeps them the
        /// same length or order.
        /// </summary>
        private List<string> _streamtypes;

        public List<string> streamtypes
        {
            get { return _streamtypes; }
            set { _streamtypes = value; }
        }
        private List<string> _streamtypesO;

        public List<string> streamtypes_o
        {
            get { return _streamtypesO; }
            set { _streamtypesO = value; }
        }
    }

    /// <summary>
    /// User wraps a single string id, and RootObject.user is its only reference in this file.
    /// </summary>
    public class User
    {
        private string _id;

        public string id
        {
            get { return _id; }
            set { _id = value; }
        }
    }

    /// <summary>
    /// Avatar holds four image strings keyed by size name: large, big, middle and small. Any of
    /// them may be null.
    /// </summary>
    public class Avatar
    {
        private string _large;

        public string large
        {
            get { return _large; }
            set { _large = value; }
        }
        private string _big;

        public string big
        {
            get { return _big; }
            set { _big = value; }
        }
        private string _middle;

        public string middle
        {
            get { return _middle; }
            set { _middle = value; }
        }
        private string _small;

        public string small
        {
            get { return _small; }
            set { _small = value; }
        }
    }

    /// <summary>
    /// VerifyUser stores verified, verified_icon, reward and the brand fields as ints rather than
    /// bools. An unset value reads 0, the same as an explicit 0.
    /// </summary>
    public class VerifyUser
    {
        private int _uid;

        public int uid
        {
            get { return _uid; }
            set { _uid = value; }
        }
        private string _nickName;

        public string nick_name
        {
            get { return _nickName; }
            set { _nickName = value; }
        }
        private int _verified;

        public int verified
        {
            get { return _verified; }
            set { _verified = value; }
        }
        private string _verifiedReason;

        public string verified_reason
        {
            get { return _verifiedReason; }
            set { _verifiedReason = value; }
        }
        /// <summary>
        /// avatar is a nested object and null until assigned, so its size strings need a null check
        /// on avatar first.
        /// </summary>
        private Avatar _avatar;

        public Avatar avatar
        {
            get { return _avatar; }
            set { _avatar = value; }
        }
        private int _verifiedIcon;

        public int verified_icon
        {
            get { return _verifiedIcon; }
            set { _verifiedIcon = value; }
        }
        private int _videoNote;

        public int video_note
        {
            get { return _videoNote; }
            set { _videoNote = value; }
        }
        private int _reward;

        public int reward
        {
            get { return _reward; }
            set { _reward = value; }
        }
        private int _backstageBrand;

        public int backstage_brand
        {
            get { return _backstageBrand; }
            set { _backstageBrand = value; }
        }
        private int _userBrand;

        public int user_brand
        {
            get { return _userBrand; }
            set { _userBrand = value; }
        }
        private int _followersCount;

        public int followers_count
        {
            get { return _followersCount; }
            set { _followersCount = value; }
        }
        /// <summary>
        /// user_center and home_url are the only strings besides nick_name and verified_reason. All
        /// other VerifyUser members are ints.
        /// </summary>
        private string _userCenter;

        public string user_center
        {
            get { return _userCenter; }
            set { _userCenter = value; }
        }
        private string _homeUrl;

        public string home_url
        {
            get { return _homeUrl; }
            set { _homeUrl = value; }
        }
        private int _showBrand;

        public int show_brand
        {
            get { return _showBrand; }
            set { _showBrand = value; }
        }
        private int _subscription;

        public int subscription
        {
            get { return _subscription; }
            set { _subscription = value; }
        }
    }

    /// <summary>
    /// Controller is a flat set of settings with no nested objects. A newly created instance
    /// reports false for every bool, 0 for every int and null for playmode.
    /// </summary>
    public class Controller
    {
        private bool _searchCount;

        public bool search_count
        {
            get { return _searchCount; }
            set { _searchCount = value; }
        }

        /// <summary>
        /// mp4_restrict, stream_mode, area_code, dma_code and continuous are ints, while playmode
        /// is the class's only string.
        /// </summary>
        private int _mp4Restrict;

        public int mp4_restrict
        {
            get { return _mp4Restrict; }
            set { _mp4Restrict = value; }
        }
        private int _streamMode;

        public int stream_mode
        {
            get { return _streamMode; }
            set { _streamMode = value; }
        }
        private bool _videoCapture;

        public bool video_capture
        {
            get { return _videoCapture; }
            set { _videoCapture = value; }
        }
        private bool _hd3Enabled;

        public bool hd3_enabled
        {
            get { return _hd3Enabled; }
            set { _hd3Enabled = value; }
        }
        private int _areaCode;

        public int area_code
        {
            get { return _areaCode; }
            set { _areaCode = value; }
        }
        private int _dmaCode;

        public int dma_code
        {
            get { return _dmaCode; }
            set { _dmaCode = value; }
        }
        private int _continuous;

        public int continuous
        {
            get { return _continuous; }
            set { _continuous = value; }
        }
        private string _playmode;

        public string playmode
        {
            get { return _playmode; }
            set { _playmode = value; }
        }
        private bool _circle;

        public bool circle
        {
            get { return _circle; }
            set { _circle = value; }
        }
        private bool _tsflag;

        public bool tsflag
        {
            get { return _tsflag; }
            set { _tsflag = value; }
        }
        /// <summary>
        /// The bools from other_disable through comment_disabled are independent flags. Nothing
        /// here links them or checks them against one another.
        /// </summary>
        private bool _otherDisable;

        public bool other_disable
        {
            get { return _otherDisable; }
            set { _otherDisable = value; }
        }
        private bool _xplayerDisable;

        public bool xplayer_disable
        {
            get { return _xplayerDisable; }
            set { _xplayerDisable = value; }
        }
        private bool _appDisable;

        public bool app_disable
        {
            get { return _appDisable; }
            set { _appDisable = value; }
        }
        private bool _shareDisabled;

        public bool share_disabled
        {
            get { return _shareDisabled; }
            set { _shareDisabled = value; }
        }
        private bool _downloadDisabled;

        public bool download_disabled
        {
            get { return _downloadDisabled; }
            set { _downloadDisabled = value; }
        }
        private bool _pcDisabled;

        public bool pc_disabled
        {
            get { return _pcDisabled; }
            set { _pcDisabled = value; }
        }
        private bool _padDisabled;

        public bool pad_disabled
        {
            get { return _padDisabled; }
            set { _padDisabled = value; }
        }
        private bool _mobileDisabled;

        public bool mobile_disabled
        {
            get { return _mobileDisabled; }
            set { _mobileDisabled = value; }
        }
        private bool _tvDisabled;

        public bool tv_disabled
        {
            get { return _tvDisabled; }
            set { _tvDisabled = value; }
        }
        private bool _commentDisabled;

        public bool comment_disabled
        {
            get { return _commentDisabled; }
            set { _commentDisabled = value; }
        }
    }

    /// <summary>
    /// RootObject is the top of the tree. Its four members are independent, and any of them may be
    /// null after construction.
    /// </summary>
    public class RootObject
    {
        /// <summary>
        /// data holds every Datum entry. It is null, not empty, until set, so loops over it need a
        /// null check.
        /// </summary>
        private List<Datum> _data;

        public List<Datum> data
        {
            get { return _data; }
            set { _data = value; }
        }
        private User _user;

        public User user
        {
            get { return _user; }
            set { _user = value; }
        }
        private VerifyUser _verifyUser;

        public VerifyUser verify_user
        {
            get { return _verifyUser; }
            set { _verifyUser = value; }
        }
        private Controller _controller;

        public Controller controller
        {
            get { return _controller; }
            set { _controller = value; }
        }
    }
}
