/*
 * Round-trips each model the peer receives through a BinaryFormatter in memory and checks the
 * copy. Each test fills one model with non-default values, passes it through SendAndReceive, and
 * asserts that every field it set comes back unchanged. SendAndReceive writes to a MemoryStream,
 * rewinds it and reads it back, so no network is involved. The tests share no state.
 */
using System.IO;
using System.Net;
using System.Runtime.Serialization.Formatters.Binary;
using Xunit;

namespace Solredex.CC.ChatModel.Tests
{
    /// <summary>
    /// Each model that goes to the peer is sent through a BinaryFormatter and read back.
    /// </summary>
    public class WireTests
    {
        /// <summary>
        /// Serializes the model and reads it back, as the receiver would.
        /// </summary>
        private static T SendAndReceive<T>(T model)
        {
            BinaryFormatter formatter = new BinaryFormatter();
            using (MemoryStream stream = new MemoryStream())
            {
                formatter.Serialize(stream, model);
                // Serialize leaves the position at the end of the stream, so without this rewind
                // Deserialize would start reading past the written bytes.
                stream.Position = 0;
                // The cast holds because the stream records the model's own runtime type, which is
                // T here.
                return (T)formatter.Deserialize(stream);
            }
        }

        [Fact]
        public void FileTransferModelArrivesWithEveryField()
        {
            FileTransferModel sent = new FileTransferModel();
            sent.ID = "f1";
            sent.FileName = "notes";
            sent.FileSuffix = "txt";
            sent.FilePath = "/tmp/notes.txt";
            sent.FileLengthString = "12 B";
            sent.FileLength = 12;
            sent.FileSumLengh = 12;
            sent.RemotePoint = new IPEndPoint(IPAddress.Parse("127.0.0.1"), 9000);
            // True is not the bool default, so the assertion at 205 shows that the value was
            // carried rather than left at false.
            sent.Identity = true;

            FileTransferModel received = SendAndReceive(sent);

            Assert.Equal("f1", received.ID);
            Assert.Equal("notes", received.FileName);
            Assert.Equal("txt", received.FileSuffix);
            Assert.Equal("/tmp/notes.txt", received.FilePath);
            Assert.Equal("12 B", received.FileLengthString);
            Assert.Equal(12, received.FileLength);
            Assert.Equal(12, received.FileSumLengh);
            Assert.Equal(sent.RemotePoint, received.RemotePoint);
            Assert.True(received.Identity);
        }

        [Fact]
        public void ImageCacheModelArrivesWithItsBytes()
        {
            ImageCacheModel sent = new ImageCacheModel();
            sent.ID = "img1";
            sent.Extension = "png";
            sent.Source = new byte[] { 137, 80, 78, 71 };
            sent.FileSumLengh = 4;
            sent.RemotePoint = new IPEndPoint(IPAddress.Parse("127.0.0.1"), 9001);

            ImageCacheModel received = SendAndReceive(sent);

            Assert.Equal("img1", received.ID);
            Assert.Equal("png", received.Extension);
            // Assert.Equal compares arrays element by element, so all four bytes must match in
            // order.
            Assert.Equal(sent.Source, received.Source);
            Assert.Equal(4, received.FileSumLengh);
            Assert.Equal(sent.RemotePoint, received.RemotePoint);
        }

        [Fact]
        public void TransferModelChunkArrivesWithItsNumberAndBytes()
        {
            TransferModel sent = new TransferModel();
            sent.Id = "f1-3";
            // The number 3 matches the "-3" ending of Id, the same file ID, dash, chunk number
            // form that the example builds.
            sent.FileNumber = 3;
            sent.FileByte = new byte[] { 1, 2, 3 };

            TransferModel received = SendAndReceive(sent);

            Assert.Equal("f1-3", received.Id);
            Assert.Equal(3, received.FileNumber);
            Assert.Equal(sent.FileByte, received.FileByte);
        }
    }
}
