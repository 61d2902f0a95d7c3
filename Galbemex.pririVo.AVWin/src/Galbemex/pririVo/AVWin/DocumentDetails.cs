/*
 * COM-visible document record that adds the document's text payload and a RuleApplicable value to
 * Document.
 */
using System;
using System.Runtime.InteropServices;
using EConnectApi.Definitions;

namespace Galbemex.pririVo.AVWin
{
    [ComVisible(true)]
    public class DocumentDetails : Document
    {
        public String Payload
        {
            get;
            set;
        }

        public RuleApplicable RuleApplicable
        {
            get;
            set;
        }
    }
}
