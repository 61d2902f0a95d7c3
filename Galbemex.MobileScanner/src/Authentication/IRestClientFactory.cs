/*
 * Produces a RestSharp client for a given base URI, keeping client construction behind an
 * interface.
 */
using System;
using RestSharp;

namespace Galbemex.MobileScanner.Authentication
{
	public interface IRestClientFactory
	{
		IRestClient Create(Uri baseUrl);
	}
}
