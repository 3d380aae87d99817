using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;

namespace Dorvitec.Sms.HC.SmsAPIServer1
{
    [GeneratedCode("System.Web.Services", "2.0.50727.4927")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class UserLoginInCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal UserLoginInCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public int Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
    }

    [GeneratedCode("System.Web.Services", "2.0.50727.4927")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class UserLoginOutCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal UserLoginOutCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public int Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
    }

    [GeneratedCode("System.Web.Services", "2.0.50727.4927")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class SendMessageCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal SendMessageCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public SendMessageResponse Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((SendMessageResponse)(this.results[0]));
            }
        }
    }

    [GeneratedCode("System.Web.Services", "2.0.50727.4927")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class SendMessage2CompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal SendMessage2CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public SendMessageResponse Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((SendMessageResponse)(this.results[0]));
            }
        }
    }

    [GeneratedCode("System.Web.Services", "2.0.50727.4927")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class SendGroupSmsCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal SendGroupSmsCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public SendMessageResponse Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((SendMessageResponse)(this.results[0]));
            }
        }
    }

    [GeneratedCode("System.Web.Services", "2.0.50727.4927")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class UpPasswdCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal UpPasswdCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public int Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
    }

    [GeneratedCode("System.Web.Services", "2.0.50727.4927")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class busyTestCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal busyTestCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public int Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
    }

    [GeneratedCode("System.Web.Services", "2.0.50727.4927")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class ChunnelMaxLenCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal ChunnelMaxLenCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public ChunnelMaxLenResponse Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((ChunnelMaxLenResponse)(this.results[0]));
            }
        }
    }

    [GeneratedCode("System.Web.Services", "2.0.50727.4927")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class GetBalanceCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal GetBalanceCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public GetBalanceResponse Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((GetBalanceResponse)(this.results[0]));
            }
        }
    }

    [GeneratedCode("System.Web.Services", "2.0.50727.4927")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class SmsRecordCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal SmsRecordCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public ArrayOfMOBody Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((ArrayOfMOBody)(this.results[0]));
            }
        }
    }

    [GeneratedCode("System.Web.Services", "2.0.50727.4927")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class SmsRecord2CompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal SmsRecord2CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public ArrayOfRs Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((ArrayOfRs)(this.results[0]));
            }
        }
    }

    [GeneratedCode("System.Web.Services", "2.0.50727.4927")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class GetStatueCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal GetStatueCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public ArrayOfStatue Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((ArrayOfStatue)(this.results[0]));
            }
        }
    }

    [GeneratedCode("System.Web.Services", "2.0.50727.4927")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class GetStatue2CompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal GetStatue2CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public ArrayOfRs Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((ArrayOfRs)(this.results[0]));
            }
        }
    }
}
