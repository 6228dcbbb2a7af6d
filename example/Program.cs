using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Runtime.Serialization.Formatters.Binary;
using System.Text;

namespace Solredex.CC.ChatModel.Example
{
    /// <summary>
    /// Puts a chat text into a message, then sends each file as the peer would get it:
    /// usage: Example "text" file...
    /// </summary>
    public class Program
    {
        /// <summary>
        /// Size of one chunk of a file that is not an image
        /// </summary>
        private const int ChunkSize = 4096;

        /// <summary>
        /// Suffixes that are sent as a cached image
        /// </summary>
        private static readonly string[] ImageSuffixes = { "png", "jpg", "jpeg", "gif", "bmp" };

        /// <summary>
        /// Keeps the chat text, then sends each file named after it
        /// </summary>
        public static int Main(string[] args)
        {
            if (args.Length < 2)
            {
                Console.Error.WriteLine("usage: Example \"chat text\" file...");
                return 1;
            }

            ChatMessageModel message = new ChatMessageModel();
            message.ID = 1;
            message.Account = Environment.UserName;
            message.Message = Encoding.UTF8.GetBytes(args[0]);
            message.SendTime = DateTime.Now;
            Console.WriteLine("message {0} from {1} at {2:yyyy-MM-dd HH:mm:ss}: {3}", message.ID,
                message.Account, message.SendTime, Encoding.UTF8.GetString(message.Message));

            IPEndPoint sender = new IPEndPoint(IPAddress.Parse("127.0.0.1"), 9000);
            for (int i = 1; i < args.Length; i++)
            {
                string path = args[i];
                byte[] bytes = File.ReadAllBytes(path);
                string suffix = Path.GetExtension(path).TrimStart('.').ToLowerInvariant();
                if (ImageSuffixes.Contains(suffix))
                {
                    SendImage(path, suffix, bytes, sender);
                }
                else
                {
                    SendFile(path, suffix, bytes, sender);
                }
            }
            return 0;
        }

        /// <summary>
        /// Sends an image whole as an ImageCacheModel
        /// </summary>
        private static void SendImage(string path, string suffix, byte[] bytes, IPEndPoint sender)
        {
            ImageCacheModel image = new ImageCacheModel();
            image.ID = Path.GetFileNameWithoutExtension(path);
            image.Extension = suffix;
            image.Source = bytes;
            image.FileSumLengh = bytes.Length;
            image.RemotePoint = sender;

            ImageCacheModel arrived = SendAndReceive(image);
            Console.WriteLine("image {0}.{1}: {2} bytes from {3}, bytes match: {4}", arrived.ID,
                arrived.Extension, arrived.FileSumLengh, arrived.RemotePoint,
                arrived.Source.SequenceEqual(bytes));
        }

        /// <summary>
        /// Describes a file in a FileTransferModel, then sends it as numbered chunks
        /// </summary>
        private static void SendFile(string path, string suffix, byte[] bytes, IPEndPoint sender)
        {
            FileTransferModel file = new FileTransferModel();
            file.ID = Guid.NewGuid().ToString();
            file.FileName = Path.GetFileNameWithoutExtension(path);
            file.FileSuffix = suffix;
            file.FilePath = Path.GetFullPath(path);
            file.FileLength = bytes.Length;
            file.FileSumLengh = bytes.Length;
            file.FileLengthString = bytes.Length + " B";
            file.RemotePoint = sender;
            file.Identity = false;
            FileTransferModel described = SendAndReceive(file);

            List<TransferInfo> pending = new List<TransferInfo>();
            for (int offset = 0, number = 0; offset < bytes.Length; offset += ChunkSize, number++)
            {
                TransferModel chunk = new TransferModel();
                chunk.Id = file.ID + "-" + number;
                chunk.FileNumber = number;
                chunk.FileByte = bytes.Skip(offset).Take(ChunkSize).ToArray();
                TransferInfo info = new TransferInfo();
                info.Transfer = chunk;
                info.SendDateTime = DateTime.Now;
                info.SendCount = 1;
                pending.Add(info);
            }

            // The receiver gets the chunks in any order and puts them back by FileNumber.
            byte[] arrived = pending.AsEnumerable().Reverse()
                .Select(info => SendAndReceive(info.Transfer))
                .OrderBy(chunk => chunk.FileNumber)
                .SelectMany(chunk => chunk.FileByte)
                .ToArray();
            Console.WriteLine("file {0}.{1}: {2} from {3}, {4} chunks, bytes match: {5}",
                described.FileName, described.FileSuffix, described.FileLengthString,
                described.RemotePoint, pending.Count, arrived.SequenceEqual(bytes));
        }

        /// <summary>
        /// Sends a model through a BinaryFormatter and reads it back as the receiver would
        /// </summary>
        private static T SendAndReceive<T>(T model)
        {
            BinaryFormatter formatter = new BinaryFormatter();
            using (MemoryStream stream = new MemoryStream())
            {
                formatter.Serialize(stream, model);
                stream.Position = 0;
                return (T)formatter.Deserialize(stream);
            }
        }
    }
}
