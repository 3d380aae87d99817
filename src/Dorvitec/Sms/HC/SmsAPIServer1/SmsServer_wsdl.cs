#pragma warning disable 1591

namespace Dorvitec.Sms.HC.SmsAPIServer1 {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4927")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="SmsServer_wsdlBinding", Namespace="urn:smsserver")]
    public class SmsServer_wsdl : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback UserLoginInOperationCompleted;
        
        private System.Threading.SendOrPostCallback UserLoginOutOperationCompleted;
        
        private System.Threading.SendOrPostCallback SendMessageOperationCompleted;
        
        private System.Threading.SendOrPostCallback SendMessage2OperationCompleted;
        
        private System.Threading.SendOrPostCallback SendGroupSmsOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpPasswdOperationCompleted;

        private System.Threading.SendOrPostCallback busyTestOperationCompleted;
        
        private System.Threading.SendOrPostCallback ChunnelMaxLenOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetBalanceOperationCompleted;
        
        private System.Threading.SendOrPostCallback SmsRecordOperationCompleted;
        
        private System.Threading.SendOrPostCallback SmsRecord2OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetStatueOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetStatue2OperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        /// <remarks/>
        public SmsServer_wsdl() {
            this.Url = "http://203.0.113.10:8080/smssoap?wsdl";
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }

        /// <remarks/>
        public new string Url {
            get {
                return base.Url;
            }
            set {
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }
        
        /// <remarks/>
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }

        /// <remarks/>
        public event UserLoginInCompletedEventHandler UserLoginInCompleted;
        
        /// <remarks/>
        public event UserLoginOutCompletedEventHandler UserLoginOutCompleted;
        
        /// <remarks/>
        public event SendMessageCompletedEventHandler SendMessageCompleted;
        
        /// <remarks/>
        public event SendMessage2CompletedEventHandler SendMessage2Completed;
        
        /// <remarks/>
        public event SendGroupSmsCompletedEventHandler SendGroupSmsCompleted;
        
        /// <remarks/>
        public event UpPasswdCompletedEventHandler UpPasswdCompleted;
        
        /// <remarks/>
        public event busyTestCompletedEventHandler busyTestCompleted;
        
        /// <remarks/>
        public event ChunnelMaxLenCompletedEventHandler ChunnelMaxLenCompleted;
        
        /// <remarks/>
        public event GetBalanceCompletedEventHandler GetBalanceCompleted;
        
        /// <remarks/>
        public event SmsRecordCompletedEventHandler SmsRecordCompleted;
        
        /// <remarks/>
        public event SmsRecord2CompletedEventHandler SmsRecord2Completed;
        
        /// <remarks/>
        public event GetStatueCompletedEventHandler GetStatueCompleted;
        
        /// <remarks/>
        public event GetStatue2CompletedEventHandler GetStatue2Completed;

        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:SmsServer_wsdl#UserLoginIn", RequestNamespace="urn:SmsServer_wsdl", ResponseNamespace="urn:SmsServer_wsdl")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public int UserLoginIn(string Username, string Password, int Unitid) {
            object[] results = this.Invoke("UserLoginIn", new object[] {
                        Username,
                        Password,
                        Unitid});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void UserLoginInAsync(string Username, string Password, int Unitid) {
            this.UserLoginInAsync(Username, Password, Unitid, null);
        }
        
        /// <remarks/>
        public void UserLoginInAsync(string Username, string Password, int Unitid, object userState) {
            if ((this.UserLoginInOperationCompleted == null)) {
                this.UserLoginInOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUserLoginInOperationCompleted);
            }
            this.InvokeAsync("UserLoginIn", new object[] {
                        Username,
                        Password,
                        Unitid}, this.UserLoginInOperationCompleted, userState);
        }
        
        private void OnUserLoginInOperationCompleted(object arg) {
            if ((this.UserLoginInCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UserLoginInCompleted(this, new UserLoginInCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:SmsServer_wsdl#UserLoginOut", RequestNamespace="urn:SmsServer_wsdl", ResponseNamespace="urn:SmsServer_wsdl")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public int UserLoginOut(int UserId, string NetIp) {
            object[] results = this.Invoke("UserLoginOut", new object[] {
                        UserId,
                        NetIp});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void UserLoginOutAsync(int UserId, string NetIp) {
            this.UserLoginOutAsync(UserId, NetIp, null);
        }
        
        /// <remarks/>
        public void UserLoginOutAsync(int UserId, string NetIp, object userState) {
            if ((this.UserLoginOutOperationCompleted == null)) {
                this.UserLoginOutOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUserLoginOutOperationCompleted);
            }
            this.InvokeAsync("UserLoginOut", new object[] {
                        UserId,
                        NetIp}, this.UserLoginOutOperationCompleted, userState);
        }
        
        private void OnUserLoginOutOperationCompleted(object arg) {
            if ((this.UserLoginOutCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UserLoginOutCompleted(this, new UserLoginOutCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:SmsServer_wsdl#SendMessage", RequestNamespace="urn:SmsServer_wsdl", ResponseNamespace="urn:SmsServer_wsdl")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public SendMessageResponse SendMessage(int Unitid, string Username, string Password, string Message, string Destnum, string Expandnum, string Sendtime) {
            object[] results = this.Invoke("SendMessage", new object[] {
                        Unitid,
                        Username,
                        Password,
                        Message,
                        Destnum,
                        Expandnum,
                        Sendtime});
            return ((SendMessageResponse)(results[0]));
        }
        
        /// <remarks/>
        public void SendMessageAsync(int Unitid, string Username, string Password, string Message, string Destnum, string Expandnum, string Sendtime) {
            this.SendMessageAsync(Unitid, Username, Password, Message, Destnum, Expandnum, Sendtime, null);
        }
        
        /// <remarks/>
        public void SendMessageAsync(int Unitid, string Username, string Password, string Message, string Destnum, string Expandnum, string Sendtime, object userState) {
            if ((this.SendMessageOperationCompleted == null)) {
                this.SendMessageOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSendMessageOperationCompleted);
            }
            this.InvokeAsync("SendMessage", new object[] {
                        Unitid,
                        Username,
                        Password,
                        Message,
                        Destnum,
                        Expandnum,
                        Sendtime}, this.SendMessageOperationCompleted, userState);
        }
        
        private void OnSendMessageOperationCompleted(object arg) {
            if ((this.SendMessageCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SendMessageCompleted(this, new SendMessageCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:SmsServer_wsdl#SendMessage2", RequestNamespace="urn:SmsServer_wsdl", ResponseNamespace="urn:SmsServer_wsdl")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public SendMessageResponse SendMessage2(int Unitid, string Username, string Password, string Message, string Destnum, string Expandnum, string Sendtime, int Chid, int gid) {
            object[] results = this.Invoke("SendMessage2", new object[] {
                        Unitid,
                        Username,
                        Password,
                        Message,
                        Destnum,
                        Expandnum,
                        Sendtime,
                        Chid,
                        gid});
            return ((SendMessageResponse)(results[0]));
        }
        
        /// <remarks/>
        public void SendMessage2Async(int Unitid, string Username, string Password, string Message, string Destnum, string Expandnum, string Sendtime, int Chid, int gid) {
            this.SendMessage2Async(Unitid, Username, Password, Message, Destnum, Expandnum, Sendtime, Chid, gid, null);
        }
        
        /// <remarks/>
        public void SendMessage2Async(int Unitid, string Username, string Password, string Message, string Destnum, string Expandnum, string Sendtime, int Chid, int gid, object userState) {
            if ((this.SendMessage2OperationCompleted == null)) {
                this.SendMessage2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnSendMessage2OperationCompleted);
            }
            this.InvokeAsync("SendMessage2", new object[] {
                        Unitid,
                        Username,
                        Password,
                        Message,
                        Destnum,
                        Expandnum,
                        Sendtime,
                        Chid,
                        gid}, this.SendMessage2OperationCompleted, userState);
        }
        
        private void OnSendMessage2OperationCompleted(object arg) {
            if ((this.SendMessage2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SendMessage2Completed(this, new SendMessage2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:SmsServer_wsdl#SendGroupSms", RequestNamespace="urn:SmsServer_wsdl", ResponseNamespace="urn:SmsServer_wsdl")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public SendMessageResponse SendGroupSms(int Unitid, string Username, string Password, object[] Smsdata) {
            object[] results = this.Invoke("SendGroupSms", new object[] {
                        Unitid,
                        Username,
                        Password,
                        Smsdata});
            return ((SendMessageResponse)(results[0]));
        }
        
        /// <remarks/>
        public void SendGroupSmsAsync(int Unitid, string Username, string Password, object[] Smsdata) {
            this.SendGroupSmsAsync(Unitid, Username, Password, Smsdata, null);
        }
        
        /// <remarks/>
        public void SendGroupSmsAsync(int Unitid, string Username, string Password, object[] Smsdata, object userState) {
            if ((this.SendGroupSmsOperationCompleted == null)) {
                this.SendGroupSmsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSendGroupSmsOperationCompleted);
            }
            this.InvokeAsync("SendGroupSms", new object[] {
                        Unitid,
                        Username,
                        Password,
                        Smsdata}, this.SendGroupSmsOperationCompleted, userState);
        }
        
        private void OnSendGroupSmsOperationCompleted(object arg) {
            if ((this.SendGroupSmsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SendGroupSmsCompleted(this, new SendGroupSmsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:SmsServer_wsdl#UpPasswd", RequestNamespace="urn:SmsServer_wsdl", ResponseNamespace="urn:SmsServer_wsdl")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public int UpPasswd(string Userid, string Password, string NewPassword) {
            object[] results = this.Invoke("UpPasswd", new object[] {
                        Userid,
                        Password,
                        NewPassword});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void UpPasswdAsync(string Userid, string Password, string NewPassword) {
            this.UpPasswdAsync(Userid, Password, NewPassword, null);
        }
        
        /// <remarks/>
        public void UpPasswdAsync(string Userid, string Password, string NewPassword, object userState) {
            if ((this.UpPasswdOperationCompleted == null)) {
                this.UpPasswdOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpPasswdOperationCompleted);
            }
            this.InvokeAsync("UpPasswd", new object[] {
                        Userid,
                        Password,
                        NewPassword}, this.UpPasswdOperationCompleted, userState);
        }

        private void OnUpPasswdOperationCompleted(object arg) {
            if ((this.UpPasswdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpPasswdCompleted(this, new UpPasswdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:SmsServer_wsdl#busyTest", RequestNamespace="urn:SmsServer_wsdl", ResponseNamespace="urn:SmsServer_wsdl")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public int busyTest() {
            object[] results = this.Invoke("busyTest", new object[0]);
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void busyTestAsync() {
            this.busyTestAsync(null);
        }
        
        /// <remarks/>
        public void busyTestAsync(object userState) {
            if ((this.busyTestOperationCompleted == null)) {
                this.busyTestOperationCompleted = new System.Threading.SendOrPostCallback(this.OnbusyTestOperationCompleted);
            }
            this.InvokeAsync("busyTest", new object[0], this.busyTestOperationCompleted, userState);
        }
        
        private void OnbusyTestOperationCompleted(object arg) {
            if ((this.busyTestCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.busyTestCompleted(this, new busyTestCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:SmsServer_wsdl#ChunnelMaxLen", RequestNamespace="urn:SmsServer_wsdl", ResponseNamespace="urn:SmsServer_wsdl")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public ChunnelMaxLenResponse ChunnelMaxLen(int Userid) {
            object[] results = this.Invoke("ChunnelMaxLen", new object[] {
                        Userid});
            return ((ChunnelMaxLenResponse)(results[0]));
        }
        
        /// <remarks/>
        public void ChunnelMaxLenAsync(int Userid) {
            this.ChunnelMaxLenAsync(Userid, null);
        }
        
        /// <remarks/>
        public void ChunnelMaxLenAsync(int Userid, object userState) {
            if ((this.ChunnelMaxLenOperationCompleted == null)) {
                this.ChunnelMaxLenOperationCompleted = new System.Threading.SendOrPostCallback(this.OnChunnelMaxLenOperationCompleted);
            }
            this.InvokeAsync("ChunnelMaxLen", new object[] {
                        Userid}, this.ChunnelMaxLenOperationCompleted, userState);
        }
        
        private void OnChunnelMaxLenOperationCompleted(object arg) {
            if ((this.ChunnelMaxLenCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ChunnelMaxLenCompleted(this, new ChunnelMaxLenCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:SmsServer_wsdl#GetBalance", RequestNamespace="urn:SmsServer_wsdl", ResponseNamespace="urn:SmsServer_wsdl")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public GetBalanceResponse GetBalance(int Unitid, string Username, string Password) {
            object[] results = this.Invoke("GetBalance", new object[] {
                        Unitid,
                        Username,
                        Password});
            return ((GetBalanceResponse)(results[0]));
        }
        
        /// <remarks/>
        public void GetBalanceAsync(int Unitid, string Username, string Password) {
            this.GetBalanceAsync(Unitid, Username, Password, null);
        }
        
        /// <remarks/>
        public void GetBalanceAsync(int Unitid, string Username, string Password, object userState) {
            if ((this.GetBalanceOperationCompleted == null)) {
                this.GetBalanceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetBalanceOperationCompleted);
            }
            this.InvokeAsync("GetBalance", new object[] {
                        Unitid,
                        Username,
                        Password}, this.GetBalanceOperationCompleted, userState);
        }
        
        private void OnGetBalanceOperationCompleted(object arg) {
            if ((this.GetBalanceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetBalanceCompleted(this, new GetBalanceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:SmsServer_wsdl#SmsRecord", RequestNamespace="urn:SmsServer_wsdl", ResponseNamespace="urn:SmsServer_wsdl")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public ArrayOfMOBody SmsRecord(int Unitid, string Username, string Password) {
            object[] results = this.Invoke("SmsRecord", new object[] {
                        Unitid,
                        Username,
                        Password});
            return ((ArrayOfMOBody)(results[0]));
        }
        
        /// <remarks/>
        public void SmsRecordAsync(int Unitid, string Username, string Password) {
            this.SmsRecordAsync(Unitid, Username, Password, null);
        }
        
        /// <remarks/>
        public void SmsRecordAsync(int Unitid, string Username, string Password, object userState) {
            if ((this.SmsRecordOperationCompleted == null)) {
                this.SmsRecordOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSmsRecordOperationCompleted);
            }
            this.InvokeAsync("SmsRecord", new object[] {
                        Unitid,
                        Username,
                        Password}, this.SmsRecordOperationCompleted, userState);
        }
        
        private void OnSmsRecordOperationCompleted(object arg) {
            if ((this.SmsRecordCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SmsRecordCompleted(this, new SmsRecordCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:SmsServer_wsdl#SmsRecord2", RequestNamespace="urn:SmsServer_wsdl", ResponseNamespace="urn:SmsServer_wsdl")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public ArrayOfRs SmsRecord2(int Unitid, string Username, string Password, int Rowid) {
            object[] results = this.Invoke("SmsRecord2", new object[] {
                        Unitid,
                        Username,
                        Password,
                        Rowid});
            return ((ArrayOfRs)(results[0]));
        }
        
        /// <remarks/>
        public void SmsRecord2Async(int Unitid, string Username, string Password, int Rowid) {
            this.SmsRecord2Async(Unitid, Username, Password, Rowid, null);
        }
        
        /// <remarks/>
        public void SmsRecord2Async(int Unitid, string Username, string Password, int Rowid, object userState) {
            if ((this.SmsRecord2OperationCompleted == null)) {
                this.SmsRecord2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnSmsRecord2OperationCompleted);
            }
            this.InvokeAsync("SmsRecord2", new object[] {
                        Unitid,
                        Username,
                        Password,
                        Rowid}, this.SmsRecord2OperationCompleted, userState);
        }
        
        private void OnSmsRecord2OperationCompleted(object arg) {
            if ((this.SmsRecord2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SmsRecord2Completed(this, new SmsRecord2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:SmsServer_wsdl#GetStatue", RequestNamespace="urn:SmsServer_wsdl", ResponseNamespace="urn:SmsServer_wsdl")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public ArrayOfStatue GetStatue(int Unitid, string Username, string Password) {
            object[] results = this.Invoke("GetStatue", new object[] {
                        Unitid,
                        Username,
                        Password});
            return ((ArrayOfStatue)(results[0]));
        }
        
        /// <remarks/>
        public void GetStatueAsync(int Unitid, string Username, string Password) {
            this.GetStatueAsync(Unitid, Username, Password, null);
        }
        
        /// <remarks/>
        public void GetStatueAsync(int Unitid, string Username, string Password, object userState) {
            if ((this.GetStatueOperationCompleted == null)) {
                this.GetStatueOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetStatueOperationCompleted);
            }
            this.InvokeAsync("GetStatue", new object[] {
                        Unitid,
                        Username,
                        Password}, this.GetStatueOperationCompleted, userState);
        }
        
        private void OnGetStatueOperationCompleted(object arg) {
            if ((this.GetStatueCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetStatueCompleted(this, new GetStatueCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:SmsServer_wsdl#GetStatue2", RequestNamespace="urn:SmsServer_wsdl", ResponseNamespace="urn:SmsServer_wsdl")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public ArrayOfRs GetStatue2(int Unitid, string Username, string Password, int Rowid) {
            object[] results = this.Invoke("GetStatue2", new object[] {
                        Unitid,
                        Username,
                        Password,
                        Rowid});
            return ((ArrayOfRs)(results[0]));
        }
        
        /// <remarks/>
        public void GetStatue2Async(int Unitid, string Username, string Password, int Rowid) {
            this.GetStatue2Async(Unitid, Username, Password, Rowid, null);
        }
        
        /// <remarks/>
        public void GetStatue2Async(int Unitid, string Username, string Password, int Rowid, object userState) {
            if ((this.GetStatue2OperationCompleted == null)) {
                this.GetStatue2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetStatue2OperationCompleted);
            }
            this.InvokeAsync("GetStatue2", new object[] {
                        Unitid,
                        Username,
                        Password,
                        Rowid}, this.GetStatue2OperationCompleted, userState);
        }
        
        private void OnGetStatue2OperationCompleted(object arg) {
            if ((this.GetStatue2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetStatue2Completed(this, new GetStatue2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
        
        private bool IsLocalFileSystemWebService(string url) {
            if (((url == null) 
                        || (url == string.Empty))) {
                return false;
            }
            System.Uri wsUri = new System.Uri(url);
            if (((wsUri.Port >= 1024) 
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            return false;
        }
    }
}

#pragma warning restore 1591
