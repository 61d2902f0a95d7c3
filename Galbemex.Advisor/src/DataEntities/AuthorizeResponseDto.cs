/*
 * Read-only view over an IdentityModel AuthorizeResponse: most properties pass straight through,
 * while Email is decoded from the identity token's payload on every access.
 */
using System;
using System.Text;
using System.Text.Json;

namespace Galbemex.Advisor.DataEntities
{
	public class AuthorizeResponseDto
	{
		private IdentityModel.Client.AuthorizeResponse _response;

		/// <summary>
		/// Internal, so only this library creates instances; a null response is rejected.
		/// </summary>
		internal AuthorizeResponseDto(IdentityModel.Client.AuthorizeResponse response)
		{
			if (response == null)
			{
				throw new ArgumentNullException("response");
			}

			_response = response;
		}

		public string AccessToken
		{
			get { return _response.AccessToken; }
		}

		public string Code
		{
			get { return _response.Code; }
		}

		public string Error
		{
			get { return _response.Error; }
		}

		public string ErrorDescription
		{
			get { return _response.ErrorDescription; }
		}

		public long ExpiresIn
		{
			get { return _response.ExpiresIn; }
		}

		public string IdentityToken
		{
			get { return _response.IdentityToken; }
		}

		public string Email
		{
			get
			{
				// Splits a dot-separated token; the payload is the second segment, or the whole
				// string when there is no dot.
				var tokenparts = _response.IdentityToken.Split('.');
				// Base64url-decodes the payload to bytes, which are then read as UTF-8 JSON.
				var tokenpayload = IdentityModel.Base64Url.Decode(tokenparts.Length > 1 ? tokenparts[1] : tokenparts[0]);
				using var document = JsonDocument.Parse(Encoding.UTF8.GetString(tokenpayload));
				// Returns the "email" property of the payload's root object, or null when it is
				// absent.
				return document.RootElement.TryGetProperty("email", out var email)
					? email.GetString()
					: null;
			}
		}

		public bool IsError
		{
			get { return _response.IsError; }
		}

		public string Raw
		{
			get { return _response.Raw; }
		}

		public string Scope
		{
			get { return _response.Scope; }
		}

		public string State
		{
			get { return _response.State; }
		}

		public string TokenType
		{
			get { return _response.TokenType; }
		}
	}
}
