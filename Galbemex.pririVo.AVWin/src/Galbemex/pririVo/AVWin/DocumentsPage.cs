/*
 * COM-visible page of a documents listing: a StartRowRange text and a list created empty that can
 * only be filled in place.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

using EConnectApi;
using EConnectApi.Definitions;

namespace Galbemex.pririVo.AVWin
{
    [ComVisible(true)]
    public sealed class DocumentsPage
    {
        public String StartRowRange { get; set; }
        public ArrayList Documents { get; private set; }

        public DocumentsPage()
        {
            Documents = new ArrayList();
        }
    }
}
