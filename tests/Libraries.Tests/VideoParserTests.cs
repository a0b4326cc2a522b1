/*
 * Reads sample.json from the test output folder, binds it to RootObject with Json.NET, and checks
 * values in every nested part: clips, segments, stream ids, users and controller flags. This shows
 * that each property binds to its JSON key by name.
 */
using System;
using System.IO;
using Newtonsoft.Json;
using VideoParser;
using Xunit;

namespace Libraries.Tests
{
    public class VideoParserTests
    {
        [Fact]
        public void SampleAnswer_BindsEveryPartByKeyName()
        {
            string json = File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "sample.json"));
            RootObject answer = JsonConvert.DeserializeObject<RootObject>(json);

            Assert.Equal(2, answer.data.Count);
            Datum first = answer.data[0];
            Assert.Equal("First clip", first.title);
            Assert.Equal(new[] { "travel", "city" }, first.tags);
            Assert.Equal("95.5", first.seconds);
            Assert.Equal(1, first.segs.flv[1].no);
            Assert.Equal("524288", first.segs.flv[1].size);
            Assert.Equal("2097152", first.segs.mp4[0].size);
            Assert.Equal("102", first.stream_ids.mp4);
            Assert.Equal(new[] { "weibo", "qzone" }, first.share_type);
            Assert.Equal(new[] { "flvhd", "mp4" }, first.streamtypes_o);
            Assert.Equal(1, first.streamlogos.flv);
            Assert.Equal("1", first.dvd.notsharing);

            Datum second = answer.data[1];
            Assert.Single(second.segs.flv);
            // The second clip has no mp4 list, so segs.mp4 stays null rather than empty. Code that
            // reads the segment lists has to check for null, as the example's ?. chain does for
            // flv.
            Assert.Null(second.segs.mp4);

            Assert.Equal("77", answer.user.id);
            Assert.Equal("uploader", answer.verify_user.nick_name);
            Assert.Equal("large.jpg", answer.verify_user.avatar.large);
            Assert.True(answer.controller.download_disabled);
            Assert.Equal(1, answer.controller.mp4_restrict);
            Assert.False(answer.controller.pc_disabled);
        }
    }
}
