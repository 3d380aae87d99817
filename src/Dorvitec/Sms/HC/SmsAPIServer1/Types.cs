using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace Dorvitec.Sms.HC.SmsAPIServer1
{
    [GeneratedCode("System.Xml", "2.0.50727.4927")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [SoapType(Namespace = "urn:smsserver")]
    public partial class SendMessageResponse
    {
        private int stateField;

        public int State
        {
            get { return this.stateField; }
            set { this.stateField = value; }
        }
    }

    [GeneratedCode("System.Xml", "2.0.50727.4927")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [SoapType(Namespace = "urn:smsserver")]
    public partial class GetBalanceResponse
    {
        private int stateField;

        private double balanceField;

        public int State
        {
            get { return this.stateField; }
            set { this.stateField = value; }
        }

        public double Balance
        {
            get { return this.balanceField; }
            set { this.balanceField = value; }
        }
    }

    [GeneratedCode("System.Xml", "2.0.50727.4927")]
    [Serializable]
    [SoapType(Namespace = "urn:smsserver")]
    public partial class ChunnelMaxLenResponse
    {
    }

    [GeneratedCode("System.Xml", "2.0.50727.4927")]
    [Serializable]
    [SoapType(Namespace = "urn:smsserver")]
    public partial class ArrayOfMOBody
    {
    }

    [GeneratedCode("System.Xml", "2.0.50727.4927")]
    [Serializable]
    [SoapType(Namespace = "urn:smsserver")]
    public partial class ArrayOfRs
    {
    }

    [GeneratedCode("System.Xml", "2.0.50727.4927")]
    [Serializable]
    [SoapType(Namespace = "urn:smsserver")]
    public partial class ArrayOfStatue
    {
    }
}
