/*
 * Sends JSON GET and POST calls through HttpWebRequest and parses each reply into a response
 * wrapper type chosen by the caller. The public overloads funnel into one Get and one Post. These
 * build the request, take the response name from the wrapper's StringAttribute, optionally log the
 * outgoing call, then hand off to GetWebResponse. GetWebResponse writes any body, reads and parses
 * the reply, logs it, and turns failures into JsonWebClientException, or into
 * OperationCanceledException after cancellation. Logging goes through the LogEventHelper of a
 * weakly held data provider, and password values are masked first.
 */
using Newtonsoft.Json;
using PineCone.Helper;
using PineCone.Interface;
using PineCone.Model;
using static PineCone.SQLite.LogDatabase;
using System;
using System.Net;
using System.Reflection;
using System.Runtime.Serialization;
using System.Text.RegularExpressions;
using System.Threading;
using System.Web;

namespace PineCone.Service
{
    public class JsonWebClient
    {
        // wait up to a minute for service to respond
        private const int HttpTimeoutMsec = 60000;
        private const string UserAgent = "Caltavia-Pinecone";
        /// <summary>
        /// Set on GET requests too, even though only POST writes a body.
        /// </summary>
        private const string ContentType = "application/json;charset=UTF-8";

        /// <summary>
        /// Captures into the pswd group the string value of a JSON "password" key when that value
        /// is empty or made only of word characters (letters, digits, underscore); spaces around
        /// the colon are allowed.
        /// </summary>
        private static readonly Regex passwordRegex = new Regex("\"password\"\\s*:\\s*\"(?<pswd>\\w*)\"");
        // this is dataprovider that user had for networking activity
        private readonly PineconeWeakReference<IDataProvider> wDataProvider;

        // no CancellationToken here so old implementation remains unaffected
        public WebResponse<TResponseWrapper> Get<TRequest, TResponse, TResponseWrapper>(string url, TRequest request, bool logToDb = true)
            where TResponse : DataResponse
            where TResponseWrapper : DataResponseWrapper<TResponse>
        {
            // A null token means GetWebResponse registers no abort callback and does no
            // cancellation check.
            return Get<TRequest, TResponse, TResponseWrapper>(url, request, null, logToDb);
        }

        // allow passing cancellation token that could be triggered later by user
        public WebResponse<TResponseWrapper> Get<TRequest, TResponse, TResponseWrapper>(string url, TRequest request,
            CancellationTokenSource cancellatioToken, bool logToDb = true)
            where TResponse : DataResponse
            where TResponseWrapper : DataResponseWrapper<TResponse>
        {
            // build url for get operation
            var query = BuildQuery(request);

            // BuildQuery runs with encode off and sees only the properties visible on the static
            // type TRequest.
            return Get<TRequest, TResponse, TResponseWrapper>(url, query, cancellatioToken, logToDb);
        }

        // no CancellationToken here so old implementation remains unaffected
        public WebResponse<TResponseWrapper> Get<TRequest, TResponse, TResponseWrapper>(string url, string query, bool recordLog = true)
            where TResponse : DataResponse
            where TResponseWrapper : DataResponseWrapper<TResponse>
        {
            // Same as the first overload but for a prebuilt query string; a null token means no
            // cancellation.
            return Get<TRequest, TResponse, TResponseWrapper>(url, query, null, recordLog);
        }

        // allow passing cancellation token that could be triggered later by user
        public WebResponse<TResponseWrapper> Get<TRequest, TResponse, TResponseWrapper>(string url, string query,
            CancellationTokenSource cancellatioToken, bool recordLog = true)
            where TResponse : DataResponse
            where TResponseWrapper : DataResponseWrapper<TResponse>
        {
            // Assigning Query replaces any query already in url. An unparsable url throws
            // UriFormatException here, before the try below, so that error is not wrapped in
            // JsonWebClientException.
            var uri = new UriBuilder(url)
            {
                Query = query
            };
            // get response wrapper
            var responseWrapperAttr = Attribute.GetCustomAttribute(typeof(TResponseWrapper), typeof(StringAttribute));
            // The response name comes from the wrapper's StringAttribute, or else from the class
            // name; e.g. ContactUsGetTypesResponseWrapper gives "GetRequestTypes".
            var responseName = (responseWrapperAttr != null && responseWrapperAttr is StringAttribute) ? (responseWrapperAttr as StringAttribute).Value : typeof(TResponseWrapper).Name;

            // Created before sending, so RequestTime marks the start and every exception thrown
            // from here on can carry it. RequestName is the url without the built query.
            WebResponseInfo info = new WebResponseInfo
            {
                RequestName = url,
                RequestTime = DateTime.Now,
                ResponseName = responseName
            };

            HttpWebRequest webRequest;
            try
            {
                // Create throws for unknown schemes, and schemes such as file: return a request
                // that is not an HttpWebRequest, which the cast turns into null. Both cases end in
                // the catch below.
                webRequest = WebRequest.Create(uri.Uri) as HttpWebRequest;
                if (webRequest == null)
                    throw new Exception("Invalid URI");
            }
            catch (Exception e)
            {
                Utilities.ConsoleLog("[JsonWebClient] Invalid url: " + url);
                // ResponseInfo.Message is still unset here, so the exception gets the default
                // message; the cause is in the inner WebException, marked ProtocolError.
                throw new JsonWebClientException(info, new WebException(e.Message, WebExceptionStatus.ProtocolError));
            }

            // The Host header gets the host name alone, without any port from the URI.
            webRequest.Host = uri.Uri.Host;
            webRequest.UserAgent = UserAgent;
            webRequest.ContentType = ContentType;
            webRequest.Method = "GET";
            // This limit covers getting the request stream and the response, not reading the
            // response body.
            webRequest.Timeout = HttpTimeoutMsec;

            // The request is logged before it is sent, so it is recorded even if the call then
            // fails.
            if (recordLog)
            {
                var wrapperSubcomponent = Attribute.GetCustomAttribute(typeof(TResponseWrapper), typeof(SubComponentName));

                // SubComponentName comes from the wrapper's attribute, e.g. "ContactUs", or is
                // null when that attribute is absent.
                var logEvent = new WebRequestLogEvent
                {
                    Method = "GET",
                    Uri = uri.Uri.ToString(),
                    SubComponentName = (wrapperSubcomponent != null && wrapperSubcomponent is SubComponentName) ? (wrapperSubcomponent as SubComponentName).Value : null
                };

                Utilities.ConsoleLog("[JsonWebClient] {0}", logEvent.Method + ": " + logEvent.Uri);
                // RequestTime was set above, so reading .Value cannot throw here.
                LogSingleDeviceEvent(DeviceLogEvent.WebRequest, JsonConvert.SerializeObject(logEvent, Formatting.Indented), info.RequestTime.Value);
            }

            // A null body tells GetWebResponse not to open a request stream.
            return GetWebResponse<TResponse, TResponseWrapper>(webRequest, recordLog, null, info, cancellatioToken);
        }

        // no CancellationToken here so old implementation remains unaffected
        public WebResponse<TResponseWrapper> Post<TRequestWrapper, TResponse, TResponseWrapper>(string url, TRequestWrapper request,
            bool recordLog = true)
            where TResponse : DataResponse
            where TResponseWrapper : DataResponseWrapper<TResponse>
        {
            // A null token means no abort registration and no cancellation check.
            return Post<TRequestWrapper, TResponse, TResponseWrapper>(url, request, null, recordLog);
        }

        // allow passing cancellation token that could be triggered later by user
        public WebResponse<TResponseWrapper> Post<TRequestWrapper, TResponse, TResponseWrapper>(string url, TRequestWrapper request,
            CancellationTokenSource cancellatioToken, bool recordLog = true)
            where TResponse : DataResponse
            where TResponseWrapper : DataResponseWrapper<TResponse>
        {
            // serialize request
            var requestBody = JsonConvert.SerializeObject(request, Formatting.Indented);

            // As with the UriBuilder in Get, an unparsable url throws UriFormatException before
            // the try, so that error is not wrapped.
            var uri = new Uri(url);
            // get response wrapper
            var responseWrapperAttr = Attribute.GetCustomAttribute(typeof(TResponseWrapper), typeof(StringAttribute));
            var responseName = (responseWrapperAttr != null && responseWrapperAttr is StringAttribute) ? (responseWrapperAttr as StringAttribute).Value : typeof(TResponseWrapper).Name;

            WebResponseInfo info = new WebResponseInfo
            {
                RequestName = url,
                RequestTime = DateTime.Now,
                ResponseName = responseName
            };

            HttpWebRequest webRequest;
            try
            {
                webRequest = WebRequest.Create(uri) as HttpWebRequest;
                if (webRequest == null)
                    throw new Exception("Invalid URI");
            }
            catch (Exception e)
            {
                Utilities.ConsoleLog("[JsonWebClient] Invalid url: " + url);
                throw new JsonWebClientException(info, new WebException(e.Message, WebExceptionStatus.ProtocolError));
            }

            // Same Host, header and timeout setup as Get, with the method set to POST.
            webRequest.Host = uri.Host;
            webRequest.UserAgent = UserAgent;
            webRequest.ContentType = ContentType;
            webRequest.Method = "POST";
            webRequest.Timeout = HttpTimeoutMsec;

            if (recordLog)
            {
                var wrapperSubcomponent = Attribute.GetCustomAttribute(typeof(TResponseWrapper), typeof(SubComponentName));

                // ExtendedInfo re-parses the masked body into an object, so the log nests it as
                // JSON rather than as an escaped string. Masking keeps the JSON valid because it
                // changes only text between quotes.
                var logEvent = new WebRequestLogEvent
                {
                    Method = "POST",
                    Uri = uri.ToString(),
                    SubComponentName = (wrapperSubcomponent != null && wrapperSubcomponent is SubComponentName) ? (wrapperSubcomponent as SubComponentName).Value : null,
                    ExtendedInfo = JsonConvert.DeserializeObject(HidePasswords(requestBody))
                };

                // The console copy of the body is masked too.
                Utilities.ConsoleLog("[JsonWebClient] {0}", logEvent.Method + ": " + logEvent.Uri + "\n" + HidePasswords(requestBody));
                LogSingleDeviceEvent(DeviceLogEvent.WebRequest, JsonConvert.SerializeObject(logEvent, Formatting.Indented), info.RequestTime.Value);
            }

            // Passing the body makes GetWebResponse write it before waiting for the reply.
            return GetWebResponse<TResponse, TResponseWrapper>(webRequest, recordLog, requestBody, info, cancellatioToken);
        }

        /// <summary>
        /// Turns the public properties of T into name=value pairs. Null values are skipped, and a
        /// JsonProperty name wins over a DataMember name. Either attribute without a name falls
        /// back to the property name, and properties with neither attribute are left out. Values
        /// come from ToString, so true becomes "True". Example: a ContactUsGetTypesRequest with
        /// LanguageId "1", PanelId "7" and the rest null gives LanguageID=1 and PanelID=7. T is the
        /// static type, so a request typed as object yields no pairs.
        /// </summary>
        public static string BuildQuery<T>(T request, bool encode = false)
        {
            var qsBuilder = HttpUtility.ParseQueryString(string.Empty);
            foreach (var property in typeof(T).GetProperties())
            {
                var propertyValue = property.GetValue(request);
                if (propertyValue == null)
                    continue;

                var jsonProperty = property.GetCustomAttribute<JsonPropertyAttribute>();
                if (jsonProperty != null)
                {
                    // Assigning by key overwrites, so when two properties map to the same name the
                    // later one wins. The encode flag applies UrlEncode before the value is
                    // stored.
                    qsBuilder[
                        string.IsNullOrEmpty(jsonProperty.PropertyName) ? property.Name : jsonProperty.PropertyName
                        ] = encode ? HttpUtility.UrlEncode(propertyValue.ToString()) : propertyValue.ToString();
                    continue;
                }

                var dataMemberProperty = property.GetCustomAttribute<DataMemberAttribute>();
                if (dataMemberProperty != null)
                {
                    qsBuilder[
                        string.IsNullOrEmpty(dataMemberProperty.Name) ? property.Name : dataMemberProperty.Name
                        ] = encode ? HttpUtility.UrlEncode(propertyValue.ToString()) : propertyValue.ToString();
                }
            }

            return qsBuilder.ToString();
        }

        /// <summary>
        /// Skips logging without any error when the provider's Target is null or it has no
        /// LogEventHelper.
        /// </summary>
        private void LogSingleDeviceEvent(DeviceLogEvent ev, string value, DateTime startTime)
        {
            var dataProvider = wDataProvider.Target;

            if (dataProvider?.LogEventHelper != null)
                dataProvider.LogEventHelper.LogSingleDeviceEvent(ev, value, startTime, null);
        }

        /// <summary>
        /// Masks the value of the first "password" key, then replaces that same value wherever it
        /// appears between quotes. So {"user":"abc","password":"abc"} becomes
        /// {"user":"******","password":"******"}. An empty password turns every empty string "" in
        /// the input into "******". The value needs no escaping in the pattern because it holds
        /// only word characters.
        /// </summary>
        private static string HidePasswords(string input)
        {
            var matcher = passwordRegex.Match(input);
            if (matcher.Success)
            {
                var pswd = matcher.Groups["pswd"].Value;
                return Regex.Replace(input, $"(?<=\"){pswd}(?=\")", "******");
            }
            return input;
        }

        /// <summary>
        /// Writes the body if there is one, then waits for the reply while an optional token can
        /// abort it. It reads the whole body, logs it and returns the parsed wrapper. Failures
        /// leave through one of three catches. A WebException is logged and wrapped, or becomes
        /// OperationCanceledException after cancellation. A JsonWebClientException passes through.
        /// Anything else is wrapped, with its message stored in ResponseInfo.
        /// </summary>
        private WebResponse<TResponseWrapper> GetWebResponse<TResponse, TResponseWrapper>(HttpWebRequest webRequest,
            bool logResponse, string requestBody, WebResponseInfo webResponseInfo, CancellationTokenSource cancellatioToken)
            where TResponse : DataResponse
            where TResponseWrapper : DataResponseWrapper<TResponse>
        {
            // The result shares the caller's info object, so times set here are visible in any
            // exception built from it.
            var result = new WebResponse<TResponseWrapper> { ResponseInfo = webResponseInfo };

            try
            {
                // write request body
                if (!string.IsNullOrEmpty(requestBody))
                {
                    // Disposing the writer and stream finishes the upload, which must happen
                    // before GetResponse. StreamWriter's default encoding is UTF-8 without a
                    // byte-order mark, which matches the declared charset.
                    using (var stream = webRequest.GetRequestStream())
                    {
                        using (var streamWriter = new System.IO.StreamWriter(stream))
                        {
                            streamWriter.Write(requestBody);
                        }
                    }
                }

                // Aborting on cancel makes a pending GetResponse or read throw WebException, which
                // is handled below. using accepts null, so with no token nothing is registered;
                // disposing removes the callback once the reply has been read.
                using (cancellatioToken?.Token.Register(() => { webRequest.Abort(); }))
                {
                    // GetResponse throws WebException for error HTTP statuses, timeouts and
                    // aborts, so this block handles only successful replies.
                    using (var response = webRequest.GetResponse() as HttpWebResponse)
                    {
                        using (var stream = response.GetResponseStream())
                        {
                            using (var streamReader = new System.IO.StreamReader(stream))
                            {
                                // read response
                                var responseBody = streamReader.ReadToEnd();
                                result.ResponseInfo.ResponseTime = DateTime.Now;

                                string responseStatus = null;
                                // This first parse only pulls out the status code for the log; a
                                // parse failure is swallowed and leaves the status null.
                                if (!string.IsNullOrEmpty(responseBody))
                                {
                                    try
                                    {
                                        result.ResponseWrapper = JsonConvert.DeserializeObject<TResponseWrapper>(responseBody);
                                        // A missing level (no wrapper, no Response or no Status)
                                        // gives a null status.
                                        responseStatus = (result.ResponseWrapper as DataResponseWrapper<TResponse>)?.Response?.Status?.StatusCode;
                                    }
                                    catch
                                    {
                                        responseStatus = null;
                                    }
                                }

                                // The log records the parsed wrapper, which is null when the body
                                // was empty or could not be parsed; the console shows the raw body
                                // with passwords masked.
                                if (logResponse)
                                {
                                    var wrapperSubcomponent = Attribute.GetCustomAttribute(typeof(TResponseWrapper), typeof(SubComponentName));
                                    var logEvent = new WebResponseLogEvent
                                    {
                                        Method = webRequest.Method,
                                        Uri = webRequest.RequestUri.ToString(),
                                        SubComponentName = (wrapperSubcomponent != null && wrapperSubcomponent is SubComponentName) ? (wrapperSubcomponent as SubComponentName).Value : null,
                                        Status = responseStatus,
                                        ExtendedInfo = result.ResponseWrapper
                                    };

                                    // Prints e.g. "200 OK" followed by the masked body.
                                    Utilities.ConsoleLog("[JsonWebClient] {0}",
                                        $"{Convert.ToInt32(response.StatusCode)} {response.StatusDescription}\n{HidePasswords(responseBody)}");

                                    LogSingleDeviceEvent(DeviceLogEvent.WebResponse,
                                        JsonConvert.SerializeObject(logEvent, Formatting.Indented), result.ResponseInfo.ResponseTime.Value);
                                }

                                // An empty body fails after logging, with no inner exception, and
                                // passes through the JsonWebClientException catch unchanged.
                                // Otherwise the body is parsed again outside the inner try, so
                                // JSON that could not be parsed throws there and reaches the
                                // general catch.
                                if (string.IsNullOrEmpty(responseBody))
                                    throw new JsonWebClientException(result.ResponseInfo, null);

                                // deserialize response

                                result.ResponseWrapper = JsonConvert.DeserializeObject<TResponseWrapper>(responseBody);

                                return result;
                            }
                        }
                    }
                }
            }
            catch (WebException ex)
            {
                // Error bodies and timing are gathered only when logging is on, so with it off
                // ResponseTime stays unset in the thrown exception's info.
                if (logResponse)
                {
                    // ex.Response is an HTTP response when the server answered with an error
                    // status, and null for timeouts, aborts and connection failures.
                    var httpResponse = ex.Response as HttpWebResponse;

                    var wrapperSubcomponent = Attribute.GetCustomAttribute(typeof(TResponseWrapper), typeof(SubComponentName));
                    var logEvent = new WebResponseLogEvent
                    {
                        Method = webRequest.Method,
                        Uri = webRequest.RequestUri.ToString(),
                        SubComponentName = (wrapperSubcomponent != null && wrapperSubcomponent is SubComponentName) ? (wrapperSubcomponent as SubComponentName).Value : null
                    };

                    if (httpResponse != null)
                    {
                        using (var stream = ex.Response.GetResponseStream())
                        {
                            using (var streamReader = new System.IO.StreamReader(stream))
                            {
                                // Logs e.g. "404 Not Found" plus the error body with passwords
                                // masked.
                                logEvent.ExtendedInfo = $"{Convert.ToInt32(httpResponse.StatusCode)} {httpResponse.StatusDescription}\n{HidePasswords(streamReader.ReadToEnd())}";
                            }
                        }
                    }
                    else
                    {
                        // Produces e.g. "No response: Timeout" from the WebExceptionStatus.
                        logEvent.ExtendedInfo = string.Format("No response: " + ex.Status);
                    }

                    Utilities.ConsoleLog("[JsonWebClient] Web request failed: {0}", logEvent.ExtendedInfo);

                    result.ResponseInfo.ResponseTime = DateTime.Now;

                    LogSingleDeviceEvent(DeviceLogEvent.WebResponse,
                        JsonConvert.SerializeObject(logEvent, Formatting.Indented), result.ResponseInfo.ResponseTime.Value);
                }

                // Checked after logging, so a cancelled call is still recorded; when the token has
                // fired, callers get OperationCanceledException instead of JsonWebClientException.
                cancellatioToken?.Token.ThrowIfCancellationRequested(); // throw OperationCanceledException if the request was cancelled

                throw new JsonWebClientException(result.ResponseInfo, ex);
            }
            catch (JsonWebClientException)
            {
                // Keeps the empty-body exception from being wrapped again by the next catch.
                throw;
            }
            catch (Exception ex)
            {
                // Reached by JSON parse errors from the second parse and by other failures that
                // are not web errors.
                Utilities.ConsoleLog("[JsonWebClient] Web request failed: {0}\n{1}", ex.Message, ex.StackTrace);

                // Setting Message makes it the message of the JsonWebClientException, since that
                // constructor passes ResponseInfo.Message to Exception.
                result.ResponseInfo.Message = ex.Message;
                throw new JsonWebClientException(result.ResponseInfo, ex);
            }
        }

        /// <summary>
        /// Keeps the provider only through a weak reference, for logging. Each construction sets
        /// the process-wide ServicePointManager protocol list to TLS 1.0, 1.1 and 1.2, which
        /// affects every HTTP connection in the app.
        /// </summary>
        public JsonWebClient(IDataProvider dataProvider)
        {
            wDataProvider = new PineconeWeakReference<IDataProvider>(dataProvider);
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;
        }
    }
}
