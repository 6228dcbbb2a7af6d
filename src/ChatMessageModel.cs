using System;

namespace Solredex.CC.ChatModel
{
    /// <summary>
    /// Plain data holder for one chat message; no validation is done, so ID, Account and Message
    /// may be left at their defaults (0, null, null) by the parameterless constructor.
    /// </summary>
    public class ChatMessageModel
    {
        
        #region Private Parameter
        /// <summary>
        ///the id of the message 
        /// </summary>
        private int m_ID;
        /// <summary>
        ///the property of the account 
        /// </summary>
        private string m_Account;
        /// <summary>
        ///the property of the message 
        /// </summary>
        private byte[] m_Message;
        /// <summary>
        ///the property of the time of access 
        /// </summary>
        private DateTime m_SendTime;

        /// <summary>
        /// The class only stores and returns this count and never changes it on its own.
        /// </summary>
        private int sunCount;
        #endregion
        #region Public Property
        /// <summary>
        ///the id of the message 
        /// </summary>
        public int ID
        {
            get { return m_ID; }
            set { m_ID = value; }
        }
        /// <summary>
        ///the property of the account 
        /// </summary>
        public string Account
        {
            get { return m_Account; }
            set { m_Account = value; }
        }
        /// <summary>
        ///the property of the message 
        /// </summary>
        public byte[] Message
        {
            // The array itself is handed out, not a copy, so a change made by the caller is seen
            // through this property too.
            get { return m_Message; }
            set { m_Message = value; }
        }
        /// <summary>
        ///the property of the time of access 
        /// </summary>
        public DateTime SendTime
        {
            // Defaults to DateTime.MinValue until set, since nothing here assigns it.
            get { return m_SendTime; }
            set { m_SendTime = value; }
        }


        public int SunCount
        {
            get { return sunCount; }
            set { sunCount = value; }
        }
        #endregion
        #region Constructed Functions
        /// <summary>
        /// Constructs an empty chat message
        /// </summary>
        public ChatMessageModel()
        {
        }
        #endregion
    }
}
