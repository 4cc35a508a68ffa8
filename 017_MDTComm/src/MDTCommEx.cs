/*
 * Exception carrying an integer error number plus separate system and user messages, set once by
 * the constructor and read through getters; none are passed to the base exception, so its Message
 * stays the default.
 */
using System;


namespace MDTComm
{
	public class MDTCommEx : ApplicationException
	{
        private int errorNum;
        private String userMessage;
        private String systemMessage;

        /// <summary>
        /// The system message comes second and the user message third.
        /// </summary>
        public MDTCommEx(int ErrorMsgNum, String SystemMessage, String UserMessage)
      {
        errorNum = ErrorMsgNum;  
        userMessage = UserMessage;
        systemMessage = SystemMessage;
        } //of constructor
        
        public String getUserMessage() {
          return userMessage;
        } //of method getUserMessage
        
        public String getSystemMessage() {
          return systemMessage;
        } //of method getSystemMessage
        
        public int getErrorNum() {
          return errorNum;
        } //of method getErrorNum

	}
} //of class MDTCommEx
