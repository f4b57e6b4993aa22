using System;

namespace FENRERIO
{
    /// <summary>The gateway refused the SMS: Message is its error code, Description its whole answer.</summary>
    public class APISMSRejectedException : Exception
    {
        public APISMSRejectedException(string aErrorCode, string aApiResult) : base(aErrorCode)
        {
            Description = aApiResult;
        }

        public string Description { get; private set; }
    }

    /// <summary>The gateway gave an answer of no known form; Message holds it.</summary>
    public class APIUnknownResponseException : Exception
    {
        public APIUnknownResponseException(string aApiResult) : base(aApiResult) { }
    }

    public class MSISDNInvalideMSISDNException : Exception
    {
        public MSISDNInvalideMSISDNException(string aMessage) : base(aMessage) { }
    }

    public class MSISDNInvalideSourceException : Exception
    {
        public MSISDNInvalideSourceException(string aMessage) : base(aMessage) { }
    }

    public class MSISDNInvalideMessageException : Exception
    {
        public MSISDNInvalideMessageException(string aMessage) : base(aMessage) { }
    }
}
