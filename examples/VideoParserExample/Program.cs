using System;
using System.IO;
using Newtonsoft.Json;
using VideoParser;

namespace VideoParserExample
{
    /// <summary>
    /// Usage: VideoParserExample ANSWER.json. Binds the video site's answer to RootObject and prints
    /// each clip's title with its number of flv segments, and the uploader's nick name.
    /// </summary>
    public static class Program
    {
        public static void Main(string[] args)
        {
            var answer = JsonConvert.DeserializeObject<RootObject>(File.ReadAllText(args[0]));
            foreach (Datum clip in answer.data)
                Console.WriteLine("{0}: {1} flv segments", clip.title, clip.segs?.flv?.Count ?? 0);
            Console.WriteLine("Uploader: {0}", answer.verify_user.nick_name);
        }
    }
}
