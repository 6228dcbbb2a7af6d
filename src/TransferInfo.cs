using System;

namespace Solredex.CC.ChatModel
{
    /// <summary>
    /// 传输信息
    /// </summary>
    public class TransferInfo
    {
        /// <summary>
        /// 最后一次发送时间
        /// </summary>
        private DateTime _sendDateTime;

        /// <summary>
        /// 最后一次发送时间
        /// </summary>
        public DateTime SendDateTime
        {
            // Holds the last time the chunk was sent, so a resend check can measure how long it
            // has waited.
            get { return _sendDateTime; }
            set { _sendDateTime = value; }
        }

        /// <summary>
        /// 发送次数（重连检查）
        /// </summary>
        private int _SendCount;

        /// <summary>
        /// 发送次数（重连检查）
        /// </summary>
        public int SendCount
        {
            // Stays 0 until a caller raises it; this class never increments it.
            get { return _SendCount; }
            set { _SendCount = value; }
        }

        /// <summary>
        /// 消息内容
        /// </summary>
        private TransferModel _Transfer;

        /// <summary>
        /// 消息内容
        /// </summary>
        public TransferModel Transfer
        {
            // The chunk this record tracks; not marked Serializable like TransferModel, so only
            // the wrapped chunk goes over the wire.
            get { return _Transfer; }
            set { _Transfer = value; }
        }
    }
}
