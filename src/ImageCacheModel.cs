/*
 * Holds one cached image as a serializable record: its identifier, file extension, raw bytes, a
 * total length and the sender's endpoint. Every property simply wraps its field, with no checks or
 * derived values.
 */
using System;
using System.Net;

namespace Solredex.CC.ChatModel
{
    /// <summary>
    /// 图片缓存
    /// </summary>
    [Serializable]
    public class ImageCacheModel
    {
        /// <summary>
        /// ID
        ///图片缓存唯一
        /// </summary>
        private string _ID;

        public string ID
        {
            get { return _ID; }
            set { _ID = value; }
        }

        /// <summary>
        /// 图片扩展名
        /// </summary>
        string _Extension;

        public string Extension
        {
            get { return _Extension; }
            set { _Extension = value; }
        }

        /// <summary>
        /// The setter keeps the array reference it is given, so later changes to that array show
        /// through Source.
        /// </summary>
        byte[] _Source;

        public byte[] Source
        {
            get { return _Source; }
            set { _Source = value; }
        }

        /// <summary>
        /// Stored exactly as set; nothing in this class ties it to Source.Length.
        /// </summary>
        private long fileSumLengh;

        public long FileSumLengh
        {
            get { return fileSumLengh; }
            set { fileSumLengh = value; }
        }

        /// <summary>
        /// 发送端的IPEndPoint
        /// </summary>
        private IPEndPoint _remotePoint;

        /// <summary>
        /// 发送端的IPEndPoint
        /// </summary>
        public IPEndPoint RemotePoint
        {
            get { return _remotePoint; }
            set { _remotePoint = value; }
        }
    }
}
