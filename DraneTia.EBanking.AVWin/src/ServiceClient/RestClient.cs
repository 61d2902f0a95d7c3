/*
 * Sends JSON requests through one HttpClient and turns each reply into a result or an exception.
 * Bodies and replies use web-style JSON, with enums and BankAccountNumber values as strings. The
 * typed Send reads the body of a reply from the raw Send, which hands back only successful
 * responses; a caller of the raw Send owns the response and must dispose it. Transport failures,
 * timeouts and error replies each become a distinct exception.
 */
using System;
using System.Net;
using System.Net.Http;
using System.Net.Http.Json;
using System.ServiceModel;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Threading;
using System.Threading.Tasks;
using DraneTia.EBanking.Core;
using DraneTia.EBanking.RestApi.v1.Contracts;

namespace DraneTia.EBanking.ServiceClient;

/// <summary>
/// Sends JSON requests to the service and turns its error replies and transport failures into the
/// exceptions the callers map.
/// </summary>
internal sealed class RestClient
{
    private static readonly JsonSerializerOptions JsonOptions = new(JsonSerializerDefaults.Web)
    {
        Converters = { new JsonStringEnumConverter(), new BankAccountNumberConverter() }
    };

    private readonly HttpClient _http;

    public RestClient(HttpClient http)
    {
        _http = http;
    }

    public static string Escape(string value) => Uri.EscapeDataString(value);

    public async Task<T> Send<T>(HttpMethod method, string path, object? body, CancellationToken cancellationToken)
    {
        using var response = await Send(method, path, body, cancellationToken);
        // The response is disposed once the body is read; the ! only quiets the compiler, so a
        // body of JSON null still returns null.
        return (await response.Content.ReadFromJsonAsync<T>(JsonOptions, cancellationToken))!;
    }

    public async Task<HttpResponseMessage> Send(HttpMethod method, string path, object? body, CancellationToken cancellationToken)
    {
        using var request = new HttpRequestMessage(method, path);
        if (body != null)
        {
            request.Content = JsonContent.Create(body, body.GetType(), options: JsonOptions);
        }

        HttpResponseMessage response;
        try
        {
            response = await _http.SendAsync(request, cancellationToken);
        }
        catch (HttpRequestException ex)
        {
            throw new CommunicationException(ex.Message, ex);
        }
        catch (TaskCanceledException ex) when (!cancellationToken.IsCancellationRequested)
        {
            throw new TimeoutException(ex.Message, ex);
        }

        if (!response.IsSuccessStatusCode)
        {
            // Disposed here because on failure the caller never receives the response.
            using (response)
            {
                throw await ReadError(response);
            }
        }

        return response;
    }

    private static async Task<Exception> ReadError(HttpResponseMessage response)
    {
        var text = await response.Content.ReadAsStringAsync();
        ServiceError? error = null;
        try
        {
            // Invalid JSON leaves error null, so the status code and raw text below take its
            // place.
            error = JsonSerializer.Deserialize<ServiceError>(text, JsonOptions);
        }
        catch (JsonException)
        {
        }

        var ns = error?.Namespace ?? string.Empty;
        // A 404 with a plain-text body gives Name "404", the text as message, and a
        // ServiceException. A known name wins over the status, so a 403 naming InvalidRequest
        // still becomes InvalidRequestException.
        var name = error?.Name ?? ((int)response.StatusCode).ToString();
        var message = error?.Message ?? text;
        return name switch
        {
            "InvalidRequest" => new InvalidRequestException(ns, name, message),
            "InvalidPassword" => new InvalidPasswordException(ns, name, message),
            "BankOrderValidation" => new BankOrderValidationException(ns, name, message),
            _ when response.StatusCode is HttpStatusCode.Unauthorized or HttpStatusCode.Forbidden => new UnauthorizedAccessException(message),
            _ => new ServiceException(ns, name, message)
        };
    }

    /// <summary>
    /// Writes an account number as a JSON string and reads a JSON string back into one.
    /// </summary>
    private sealed class BankAccountNumberConverter : JsonConverter<BankAccountNumber>
    {
        public override BankAccountNumber Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options) =>
            new(reader.GetString()!);

        public override void Write(Utf8JsonWriter writer, BankAccountNumber value, JsonSerializerOptions options) =>
            writer.WriteStringValue(value);
    }
}
