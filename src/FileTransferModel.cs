using System;
using Solredex.CC.MainModel;
using System.Net;


namespace Solredex.CC.ChatModel
{
    /// <summary>
    /// 接收到一个文件信息
    /// </summary>
    [Serializable]
    public class FileTransferModel : ModeBase
    {
        /// <summary>
        /// 文件标识
        /// </summary>
        private string m_ID;
        /// <summary>
        /// 文件标识
        /// </summary>
        public string ID
        {
            // File identifier; inherits ModeBase, so serialization needs that base type to be
            // serializable as well.
            get { return m_ID; }
            set { m_ID = value; }
        }
        /// <summary>
        /// 文件名
        /// </summary>
        private string m_FileName;
        /// <summary>
        /// 文件名
        /// </summary>
        public string FileName
        {
            // Name and suffix are kept in separate fields, so a caller joining them decides how
            // the dot is placed.
            get { return m_FileName; }
            set { m_FileName = value; }
        }

        private string fileSuffix;

        public string FileSuffix
        {
            get { return fileSuffix; }
            set { fileSuffix = value; }
        }
        /// <summary>
        /// 文件地址
        /// </summary>
        private string m_FilePath;
        /// <summary>
        /// 文件地址
        /// </summary>
        public string FilePath
        {
            // Local path of the file; for a receive this is where the data is written, for a send
            // where it is read.
            get { return m_FilePath; }
            set { m_FilePath = value; }
        }
        /// <summary>
        /// 文件长度,用户来显示
        /// </summary>
        private string m_FileLengthString;
        /// <summary>
        /// 文件长度,用户来显示
        /// </summary>
        public string FileLengthString
        {
            // Display text only; FileLength holds the numeric value used for counting.
            get { return m_FileLengthString; }
            set { m_FileLengthString = value; }
        }

        /// <summary>
        /// 文件长度
        /// </summary>
        private long m_FileLength;
        /// <summary>
        /// 文件长度
        /// </summary>
        public long FileLength
        {
            // Kept separate from FileSumLengh; this class does not keep the two in step.
            get { return m_FileLength; }
            set { m_FileLength = value; }
        }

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
            // Sender's address; on a receive it tells where replies and confirmations go.
            get { return _remotePoint; }
            set { _remotePoint = value; }
        }

        /// <summary>
        /// true 接收(默认)，false 发送
        /// </summary>
        private bool _Identity;
        /// <summary>
        /// true 接收(默认)，false 发送
        /// </summary>
        public bool Identity
        {
            // true means receiving, false sending; a new instance defaults to false, so it must be
            // set explicitly to mark a receive.
            get { return _Identity; }
            set { _Identity = value; }
        }
    }
}
