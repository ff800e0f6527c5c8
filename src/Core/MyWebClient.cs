/*
 * Overrides request creation so responses compressed with gzip or deflate are decompressed
 * automatically.
 */
using System;
using System.Net;

namespace HlasovaniSVJ.Core
{
    class MyWebClient : WebClient
    {
        protected override WebRequest GetWebRequest(Uri address)
        {
            var req = base.GetWebRequest(address) as HttpWebRequest;
            // Setting this also sends a matching Accept-Encoding header.
            req.AutomaticDecompression = DecompressionMethods.Deflate | DecompressionMethods.GZip;
            return req;
        }
    }
}
