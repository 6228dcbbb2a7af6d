/*
 * Carries one serializable unit of transfer: a string Id, a long FileNumber and a byte payload.
 * Values are only stored and returned, so any sorting by FileNumber or matching by Id happens
 * outside this class.
 */
using System;

namespace Solredex.CC.ChatModel
{
    /// <summary>
    /// 传输对象
    /// </summary>
    [Serializable]
    public class TransferModel
    {
        /// <summary>
        /// 传输对象标识（发送确认）
        /// </summary>
        private string _Id;

        /// <summary>
        /// 传输对象标识
        /// </summary>
        public string Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        /// <summary>
        /// 传输顺序（接收排序用）
        /// </summary>
        private long _FileNumber;

        /// <summary>
        /// 传输顺序
        /// </summary>
        public long FileNumber
        {
            get { return _FileNumber; }
            set { _FileNumber = value; }
        }

        /// <summary>
        /// Holds the caller's array reference, not a copy.
        /// </summary>
        private byte[] fileByte;

        public byte[] FileByte
        {
            get { return fileByte; }
            set { fileByte = value; }
        }
    }
}
