/*
 * Wraps HttpWebRequest to send JSON, form-encoded and multipart requests and turns every reply
 * into a PellelorResponse. Each public method builds a fresh request with keep-alive off and a
 * 90-second timeout, reassigns the process-wide certificate callback to CheckValidationResult,
 * writes the body if there is one, and reads the reply as UTF-8 text. A success body goes through
 * Readresponse, which maps the JSON Code field onto a PellelorWebError, and an error-status body
 * goes through ReadError. A WebException that carries no response becomes a Tips result holding
 * the exception message. The async variants move only the blocking send and receive onto the
 * thread pool with Task.Run, and the splash variants can show a DevExpress wait form around a
 * synchronous call.
 */
using DevExpress.XtraSplashScreen;
using Pellelor.Enums;
using Pellelor.Extensions;
using Pellelor.Form;
using Pellelor.Web;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading.Tasks;

namespace Pellelor.Helper
{
    /// <summary>
    /// Holds no fields. The only state shared across calls is
    /// ServicePointManager.ServerCertificateValidationCallback, which every method overwrites with
    /// the same delegate before creating its request. That setting is static, so it governs every
    /// HttpWebRequest in the process, not just the ones made here, and overlapping calls all leave
    /// the same delegate in place.
    /// </summary>
    public static class PellelorHttpHelper
    {


        /// <summary>
        /// GET with no credentials. The request is configured on the caller's thread, and only
        /// GetResponse and the body read run inside Task.Run. Failures other than WebException are
        /// rethrown, including a body that Readresponse cannot parse as JSON, so the returned task
        /// faults instead of yielding a PellelorResponse.
        /// </summary>
        public static async Task<PellelorResponse> HttpsGetAsync(string url)
        {
            Encoding encoding = Encoding.UTF8;
            // Reassigned on every call. The callback accepts a certificate only when
            // SslPolicyErrors is None; any certificate problem fails the request with a
            // WebException that has no Response.
            ServicePointManager.ServerCertificateValidationCallback = new RemoteCertificateValidationCallback(CheckValidationResult);
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
            // With keep-alive off and HTTP/1.0 set below, each call opens and closes its own
            // connection instead of reusing one.
            request.KeepAlive = false;
            // The value is in milliseconds, so 90000 is 90 seconds. An expiry surfaces as a
            // WebException with a null Response and ends in the Tips branch below.
            request.Timeout = 90000;
            request.Method = "Get";
            request.Accept = "application/json";
            request.ContentType = "application/json";
            request.ProtocolVersion = HttpVersion.Version10;
            // The request built above is captured by the lambda, so nothing about it changes once
            // the task starts.
            return await Task.Run(() =>
            {
                try
                {
                    using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
                    {
                        using (StreamReader myStreamReader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
                        {
                            // Only a success status reaches this line, because GetResponse throws
                            // for error statuses.
                            return Readresponse(myStreamReader.ReadToEnd());

                        }

                    }
                }
                catch (WebException WebEx)
                {
                    // GetResponse throws WebException both for error statuses such as 401 or 500,
                    // with Response set, and for transport failures such as DNS or timeout, with
                    // Response null. The using statement skips Dispose when the value is null, so
                    // both cases pass through it.
                    using (HttpWebResponse errorResponse = (HttpWebResponse)WebEx.Response)
                    {
                        if (errorResponse != null)
                        {
                            using (StreamReader reader = new StreamReader(errorResponse.GetResponseStream(), Encoding.UTF8))
                            {

                                // The error body is classified by ReadError, which also copes with
                                // non-JSON bodies such as HTML error pages.
                                return ReadError(reader.ReadToEnd());
                            }
                        }
                        // No reply arrived, for example on a refused connection, a timeout or a
                        // rejected certificate, so the framework message itself becomes the
                        // user-facing Tips text.
                        return (new PellelorResponse
                        {
                            Code = PellelorWebError.Tips,
                            Message = WebEx.Message
                        });
                    }

                }
                catch
                {

                    // Rethrown from inside Task.Run, so the exception surfaces at the caller's
                    // await.
                    throw;
                }
            });


        }


        /// <summary>
        /// Blocking counterpart of the token-less async GET, with the same request and reply
        /// mapping. It runs on the caller's thread and converts any failure other than WebException
        /// into an unknown-error result instead of throwing.
        /// </summary>
        public static PellelorResponse HttpsGet(string url)
        {
            Encoding encoding = Encoding.UTF8;
            ServicePointManager.ServerCertificateValidationCallback = new RemoteCertificateValidationCallback(CheckValidationResult);
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
            request.KeepAlive = false;
            request.Timeout = 90000;
            request.Method = "Get";
            request.Accept = "application/json";
            request.ContentType = "application/json";
            request.ProtocolVersion = HttpVersion.Version10;

            try
            {
                using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
                {
                    using (StreamReader myStreamReader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
                    {
                        return Readresponse(myStreamReader.ReadToEnd());

                    }

                }
            }
            catch (WebException WebEx)
            {
                using (HttpWebResponse errorResponse = (HttpWebResponse)WebEx.Response)
                {
                    if (errorResponse != null)
                    {
                        using (StreamReader reader = new StreamReader(errorResponse.GetResponseStream(), Encoding.UTF8))
                        {

                            return ReadError(reader.ReadToEnd());
                        }
                    }
                    return (new PellelorResponse
                    {
                        Code = PellelorWebError.Tips,
                        Message = WebEx.Message
                    });
                }

            }
            catch
            {

                // The text means "unknown error"; the caught exception and its details are
                // discarded.
                return (new PellelorResponse
                {
                    Code = PellelorWebError.Tips,
                    Message = "未知错误"
                });
            }

        }

        /// <summary>
        /// GET with a bearer token. Every exception inside the task becomes a PellelorResponse, so
        /// the request itself never faults the task.
        /// </summary>
        public static async Task<PellelorResponse> HttpsGetAsync(string url, string token)
        {
            Encoding encoding = Encoding.UTF8;
            ServicePointManager.ServerCertificateValidationCallback = new RemoteCertificateValidationCallback(CheckValidationResult);
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
            request.KeepAlive = false;
            request.Timeout = 90000;
            request.Method = "Get";
            request.Accept = "application/json";
            request.ContentType = "application/json";
            request.ProtocolVersion = HttpVersion.Version10;
            // The header value is the scheme word followed by the token unchanged. A null or empty
            // token still sends the header with just "bearer ".
            request.Headers.Add(HttpRequestHeader.Authorization, "bearer " + token);
            return await Task.Run(() =>
            {
                try
                {
                    using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
                    {
                        using (StreamReader myStreamReader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
                        {
                            return Readresponse(myStreamReader.ReadToEnd());


                        }
                    }
                }
                catch (WebException WebEx)
                {
                    using (HttpWebResponse errorResponse = (HttpWebResponse)WebEx.Response)
                    {
                        if (errorResponse != null)
                        {

                            using (StreamReader reader = new StreamReader(errorResponse.GetResponseStream(), Encoding.UTF8))
                            {
                                return ReadError(reader.ReadToEnd());
                            }
                        }

                        // When no reply arrived, a message that starts with the Chinese-localized
                        // framework text for "the remote name could not be resolved" is replaced
                        // with "unable to connect to the remote server". Any other transport
                        // message passes through unchanged, and so does the same failure reported
                        // in another UI language.
                        return (new PellelorResponse
                        {
                            Code = PellelorWebError.Tips,
                            Message = WebEx.Message.StartsWith("未能解析此远程名称") ? "无法连接到远程服务器" : WebEx.Message
                        });
                    }
                }
                catch
                {
                    return new PellelorResponse()
                    {
                        Code = PellelorWebError.Tips,
                        Message = "未知错误"
                    };
                }
            });

        }

        /// <summary>
        /// Synchronous GET with a bearer token that can show a wait form while it runs. The
        /// SplashScreenManager is created even when showSplash is false, and the using block spans
        /// the whole request, so every return path, including the catch results, leaves the block
        /// and disposes the manager.
        /// </summary>
        public static PellelorResponse HttpsGet(string url, string token, bool showSplash)
        {
            using (SplashScreenManager scm = new SplashScreenManager((System.Windows.Forms.Form)null, typeof(PellelorWaitForm), true, true))
            {
                if (showSplash)
                {
                    // Shown before the request is built. The calling thread then blocks in
                    // GetResponse for up to the 90-second timeout.
                    scm.ShowWaitForm();
                }
                Encoding encoding = Encoding.UTF8;
                ServicePointManager.ServerCertificateValidationCallback = new RemoteCertificateValidationCallback(CheckValidationResult);
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
                request.KeepAlive = false;
                request.Timeout = 90000;
                request.Method = "Get";
                request.Accept = "application/json";
                request.ContentType = "application/json";
                request.ProtocolVersion = HttpVersion.Version10;
                request.Headers.Add(HttpRequestHeader.Authorization, "bearer " + token);
                try
                {
                    using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
                    {
                        using (StreamReader myStreamReader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
                        {
                            return Readresponse(myStreamReader.ReadToEnd());


                        }
                    }
                }
                catch (WebException WebEx)
                {
                    using (HttpWebResponse errorResponse = (HttpWebResponse)WebEx.Response)
                    {
                        if (errorResponse != null)
                        {

                            using (StreamReader reader = new StreamReader(errorResponse.GetResponseStream(), Encoding.UTF8))
                            {
                                return ReadError(reader.ReadToEnd());
                            }
                        }

                        return (new PellelorResponse
                        {
                            Code = PellelorWebError.Tips,
                            Message = WebEx.Message.StartsWith("未能解析此远程名称") ? "无法连接到远程服务器" : WebEx.Message
                        });
                    }
                }
                catch
                {
                    return new PellelorResponse()
                    {
                        Code = PellelorWebError.Tips,
                        Message = "未知错误"
                    };
                }
            }

        }
        /// <summary>
        /// POST without a token. The type argument chooses the Content-Type header between JSON and
        /// form encoding. Like the token-less async GET, it rethrows failures other than
        /// WebException, which faults the task.
        /// </summary>
        public static async Task<PellelorResponse> HttpsPostAsync(string url, string data, ContentType type = ContentType.Json)
        {
            Encoding encoding = Encoding.UTF8;
            ServicePointManager.ServerCertificateValidationCallback = new RemoteCertificateValidationCallback(CheckValidationResult);
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
            request.KeepAlive = false;
            request.Timeout = 90000;
            request.Method = "Post";
            request.Accept = "application/json";
            request.ContentType = type == ContentType.Json ? "application/json" : "application/x-www-form-urlencoded";
            request.ProtocolVersion = HttpVersion.Version10;
            byte[] payload = encoding.GetBytes(Newtonsoft.Json.JsonConvert.SerializeObject(data));
            // ContentLength counts bytes, not characters: the two-character text 中文 takes 6 bytes
            // in UTF-8. It must be set before GetRequestStream, because after that call the
            // request headers can no longer change.
            request.ContentLength = payload.Length;
            return await Task.Run(() =>
            {

                try
                {
                    // Opening the request stream connects and sends the headers. The payload is
                    // written in full before GetResponse finishes the request and waits for the
                    // reply. A connect failure or timeout at this point also arrives as a
                    // WebException with no Response.
                    Stream writer = request.GetRequestStream();

                    writer.Write(payload, 0, payload.Length);

                    using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
                    {
                        using (StreamReader myStreamReader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
                        {
                            return Readresponse(myStreamReader.ReadToEnd());


                        }

                    }
                }
                catch (WebException WebEx)
                {
                    using (HttpWebResponse errorResponse = (HttpWebResponse)WebEx.Response)
                    {
                        if (errorResponse != null)
                        {
                            using (StreamReader reader = new StreamReader(errorResponse.GetResponseStream(), Encoding.UTF8))
                            {
                                return ReadError(reader.ReadToEnd());
                            }
                        }
                        return (new PellelorResponse
                        {
                            Code = PellelorWebError.Tips,
                            Message = WebEx.Message
                        });
                    }

                }
                catch
                {

                    // Rethrown, so the awaiting caller sees the exception.
                    throw;
                }
            });


        }

        /// <summary>
        /// Synchronous POST without a token, taking any object as the body. Exceptions other than
        /// WebException propagate to the caller.
        /// </summary>
        public static PellelorResponse HttpsPost(string url, object data, ContentType type = ContentType.Json)
        {
            Encoding encoding = Encoding.UTF8;
            ServicePointManager.ServerCertificateValidationCallback = new RemoteCertificateValidationCallback(CheckValidationResult);
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
            request.KeepAlive = false;
            request.Timeout = 90000;
            request.Method = "Post";
            request.Accept = "application/json";
            request.ContentType = type == ContentType.Json ? "application/json" : "application/x-www-form-urlencoded";
            request.ProtocolVersion = HttpVersion.Version10;
            // For ContentType.Json the object is serialized with Json.NET, and a null object
            // becomes the four-byte text null. For any other type, data.ToString() is sent as it
            // is, so a form body must already be encoded, e.g. "a=1&b=2". A null object with a
            // non-JSON type throws here, before the try.
            byte[] payload = encoding.GetBytes(type == ContentType.Json ? Newtonsoft.Json.JsonConvert.SerializeObject(data) : data.ToString());
            request.ContentLength = payload.Length;

            try
            {
                Stream writer = request.GetRequestStream();

                writer.Write(payload, 0, payload.Length);

                using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
                {
                    using (StreamReader myStreamReader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
                    {
                        return Readresponse(myStreamReader.ReadToEnd());


                    }

                }
            }
            catch (WebException WebEx)
            {
                using (HttpWebResponse errorResponse = (HttpWebResponse)WebEx.Response)
                {
                    if (errorResponse != null)
                    {
                        using (StreamReader reader = new StreamReader(errorResponse.GetResponseStream(), Encoding.UTF8))
                        {
                            return ReadError(reader.ReadToEnd());
                        }
                    }
                    return (new PellelorResponse
                    {
                        Code = PellelorWebError.Tips,
                        Message = WebEx.Message
                    });
                }

            }
            catch
            {

                // This is the only synchronous method here whose final catch rethrows instead of
                // returning an unknown-error result.
                throw;
            }

        }

        /// <summary>
        /// Uploads files as one multipart/form-data POST with a bearer token, optionally under a
        /// wait form. The whole body is written before the try block, so a missing file, a read
        /// error or a failure opening the request stream throws out of the method instead of
        /// becoming a PellelorResponse. Only GetResponse and the reply handling are mapped to
        /// results. Unlike the other methods, it sets no Accept header and no HTTP version.
        /// </summary>
        public static PellelorResponse HttpsUploadImages(string url, string[] filePath, string token, bool showSplash)
        {
            using (SplashScreenManager scm = new SplashScreenManager((System.Windows.Forms.Form)null, typeof(PellelorWaitForm), true, true))
            {
                if (showSplash)
                {
                    scm.ShowWaitForm();
                }
                // The boundary is the dash prefix followed by the current tick count in hex. Each
                // part delimiter in the body is CRLF, two dashes and this string, and the closing
                // delimiter adds two more dashes at the end.
                string boundary = "---------------------------" + DateTime.Now.Ticks.ToString("x");

                //每个上传文件之前的值定义为一个字节数组常量
                byte[] beginbytes = Encoding.ASCII.GetBytes("\r\n--" + boundary + "\r\n");
                //最后的结尾定义为一个字节数组常量
                byte[] endbytes = Encoding.ASCII.GetBytes("\r\n--" + boundary + "--\r\n");
                ServicePointManager.ServerCertificateValidationCallback = new RemoteCertificateValidationCallback(CheckValidationResult);
                HttpWebRequest RequestPost = (HttpWebRequest)WebRequest.Create(url);
                // The boundary named in this header must match the delimiters written into the
                // body byte for byte, which is why both are built from the same string.
                RequestPost.ContentType = "multipart/form-data; boundary=" + boundary;
                RequestPost.Method = "POST";
                RequestPost.KeepAlive = false;
                RequestPost.Timeout = 90000;
                RequestPost.Headers.Add(HttpRequestHeader.Authorization, "bearer " + token);
                //循环读取待上传的文件
                using (Stream stream = RequestPost.GetRequestStream())
                {
                    //文件参数之前将“--”，之后将CRLF，输入到流中
                    string format = "Content-Disposition: form-data; name=\"{0}\"; filename=\"{1}\"\r\nContent-Type: application/octet-stream\r\n\r\n";
                    // The buffer is reused for every file. bytesRead records how much of it the
                    // last Read filled, so only those bytes are written.
                    byte[] buffer = new byte[4096];
                    int bytesRead = 0;
                    // Parts are named by their position: three paths give the fields file0, file1
                    // and file2, each with filename set to the last segment of its path. An empty
                    // array produces a body that holds only the closing delimiter.
                    for (int i = 0; i < filePath.Length; i++)
                    {
                        //所有文件请求之前的值统一定义为一个字节数组常量，并输入到请求流中
                        stream.Write(beginbytes, 0, beginbytes.Length);
                        string header = string.Format(format, "file" + i, Path.GetFileName(filePath[i]));
                        // The header is encoded as UTF-8, so a non-ASCII file name reaches the
                        // server as UTF-8 bytes inside the quoted filename.
                        byte[] headerbytes = Encoding.UTF8.GetBytes(header);
                        stream.Write(headerbytes, 0, headerbytes.Length);
                        // Each file is opened read-only and copied into the request in chunks of
                        // at most 4096 bytes until Read returns 0. Each file is closed before the
                        // next part begins.
                        using (FileStream fileStream = new FileStream(filePath[i],
                                       FileMode.Open, FileAccess.Read))
                        {
                            while ((bytesRead = fileStream.Read(buffer, 0, buffer.Length)) != 0)
                            {
                                stream.Write(buffer, 0, bytesRead);
                            }
                        }
                    }

                    //所有参数的结尾定义为一个字节数组常量，并输入到请求流中，这是服务器用来判断所有参数结束的结尾
                    stream.Write(endbytes, 0, endbytes.Length);
                }
                // By this point the body is complete and the request stream is closed. A server
                // that rejects the upload still returns its body, which goes through ReadError.
                try
                {
                    using (HttpWebResponse response = (HttpWebResponse)RequestPost.GetResponse())
                    {
                        using (StreamReader myStreamReader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
                        {
                            return Readresponse(myStreamReader.ReadToEnd());


                        }
                    }
                }
                catch (WebException WebEx)
                {
                    using (HttpWebResponse errorResponse = (HttpWebResponse)WebEx.Response)
                    {
                        if (errorResponse != null)
                        {

                            using (StreamReader reader = new StreamReader(errorResponse.GetResponseStream(), Encoding.UTF8))
                            {
                                return ReadError(reader.ReadToEnd());
                            }
                        }

                        return (new PellelorResponse
                        {
                            Code = PellelorWebError.Tips,
                            Message = WebEx.Message
                        });
                    }
                }
                catch
                {
                    // Catches any other failure from GetResponse or from classifying the reply,
                    // such as a success body that is not JSON.
                    return new PellelorResponse()
                    {
                        Code = PellelorWebError.Tips,
                        Message = "未知错误"
                    };
                }
            }

        }

        /// <summary>
        /// 发送 HTTP 的 POST 请求
        /// </summary>
        /// <param name="url">要发送POST请求的URL。</param>
        /// <param name="Paramater">要发送POST请求的参数。</param>
        /// <returns>发送 HTTP 的 POST 请求对象。</returns>
        public static async Task<PellelorResponse> HttpsPostAsync(string url, IDictionary<string, object> Paramater)
        {
            // Form POST built from a dictionary, sent as application/x-www-form-urlencoded with no
            // Authorization header. Inside the task, failures other than WebException become an
            // unknown-error result rather than faulting it.
            Encoding encoding = Encoding.UTF8;
            ServicePointManager.ServerCertificateValidationCallback = new RemoteCertificateValidationCallback(CheckValidationResult);
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
            request.KeepAlive = false;
            request.Timeout = 90000;
            request.Method = "Post";
            request.Accept = "application/json";
            request.ContentType = "application/x-www-form-urlencoded";
            request.ProtocolVersion = HttpVersion.Version10;
            // The body is whatever DictionaryExtensions.enCoded returns for Paramater. This call
            // runs outside the try, so an exception from it faults the returned task instead of
            // being mapped to a result.
            byte[] payload = encoding.GetBytes(DictionaryExtensions.enCoded(Paramater));
            request.ContentLength = payload.Length;
            return await Task.Run(() =>
            {
                try
                {
                    Stream writer = request.GetRequestStream();

                    writer.Write(payload, 0, payload.Length);
                    using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
                    {
                        using (StreamReader myStreamReader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
                        {
                            return Readresponse(myStreamReader.ReadToEnd());

                        }
                    }
                }
                catch (WebException WebEx)
                {
                    using (HttpWebResponse errorResponse = (HttpWebResponse)WebEx.Response)
                    {
                        if (errorResponse != null)
                        {
                            using (StreamReader reader = new StreamReader(errorResponse.GetResponseStream(), Encoding.UTF8))
                            {
                                return ReadError(reader.ReadToEnd());
                            }
                        }
                        return (new PellelorResponse
                        {
                            Code = PellelorWebError.Tips,
                            Message = WebEx.Message
                        });
                    }
                }
                catch
                {
                    return new PellelorResponse()
                    {
                        Code = PellelorWebError.Tips,
                        Message = "未知错误"
                    };
                }
            });

        }

        /// <summary>
        /// 发送 HTTP 的 POST 请求
        /// </summary>
        /// <param name="url">要发送POST请求的URL。</param>
        /// <param name="Paramater">要发送POST请求的参数。</param>
        /// <returns>发送 HTTP 的 POST 请求对象。</returns>
        public static PellelorResponse HttpsPost(string url, Dictionary<string, object> Paramater)
        {
            // Blocking counterpart of the dictionary form POST. Unlike the async version, it also
            // rewrites the name-resolution message when no reply arrives.
            Encoding encoding = Encoding.UTF8;
            ServicePointManager.ServerCertificateValidationCallback = new RemoteCertificateValidationCallback(CheckValidationResult);
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
            request.KeepAlive = false;
            request.Timeout = 90000;
            request.Method = "Post";
            request.Accept = "application/json";
            request.ContentType = "application/x-www-form-urlencoded";
            request.ProtocolVersion = HttpVersion.Version10;
            // Encoded before the try, so a failure in enCoded reaches the caller as an exception.
            byte[] payload = encoding.GetBytes(DictionaryExtensions.enCoded(Paramater));
            request.ContentLength = payload.Length;


            try
            {
                Stream writer = request.GetRequestStream();

                writer.Write(payload, 0, payload.Length);
                using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
                {
                    using (StreamReader myStreamReader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
                    {
                        return Readresponse(myStreamReader.ReadToEnd());

                    }
                }
            }
            catch (WebException WebEx)
            {
                using (HttpWebResponse errorResponse = (HttpWebResponse)WebEx.Response)
                {
                    if (errorResponse != null)
                    {
                        using (StreamReader reader = new StreamReader(errorResponse.GetResponseStream(), Encoding.UTF8))
                        {
                            return ReadError(reader.ReadToEnd());
                        }
                    }
                    return (new PellelorResponse
                    {
                        Code = PellelorWebError.Tips,
                        Message = WebEx.Message.StartsWith("未能解析此远程名称") ? "无法连接到远程服务器" : WebEx.Message
                    });
                }
            }
            catch
            {
                return new PellelorResponse()
                {
                    Code = PellelorWebError.Tips,
                    Message = "未知错误"
                };
            }
        }

        /// <summary>
        /// Async POST with a bearer token, where the body follows the same rule as the token-less
        /// object POST: Json.NET for ContentType.Json, otherwise data.ToString(). The payload is
        /// built before Task.Run, so a null object with a non-JSON type throws there and faults the
        /// returned task instead of becoming a PellelorResponse.
        /// </summary>
        public static async Task<PellelorResponse> HttpsPostAsync(string url, string token, object data, ContentType type = ContentType.Json)
        {
            Encoding encoding = Encoding.UTF8;
            ServicePointManager.ServerCertificateValidationCallback = new RemoteCertificateValidationCallback(CheckValidationResult);
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
            request.KeepAlive = false;
            request.Timeout = 90000;
            request.Method = "Post";
            request.Accept = "application/json";
            request.ContentType = type == ContentType.Json ? "application/json" : "application/x-www-form-urlencoded";
            request.ProtocolVersion = HttpVersion.Version10;
            request.Headers.Add(HttpRequestHeader.Authorization, "bearer " + token);
            // With ContentType.Json, a null object serializes to the text null, so the request
            // still carries a four-byte body.
            byte[] payload = encoding.GetBytes(type == ContentType.Json ? Newtonsoft.Json.JsonConvert.SerializeObject(data) : data.ToString());
            request.ContentLength = payload.Length;
            return await Task.Run(() =>
            {

                try
                {
                    Stream writer = request.GetRequestStream();

                    writer.Write(payload, 0, payload.Length);

                    using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
                    {
                        using (StreamReader myStreamReader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
                        {
                            return Readresponse(myStreamReader.ReadToEnd());


                        }

                    }
                }
                catch (WebException WebEx)
                {
                    using (HttpWebResponse errorResponse = (HttpWebResponse)WebEx.Response)
                    {
                        if (errorResponse != null)
                        {
                            using (StreamReader reader = new StreamReader(errorResponse.GetResponseStream(), Encoding.UTF8))
                            {
                                return ReadError(reader.ReadToEnd());
                            }
                        }
                        return (new PellelorResponse
                        {
                            Code = PellelorWebError.Tips,
                            Message = WebEx.Message
                        });
                    }

                }
                catch
                {
                    // Unlike the token-less async POST, failures other than WebException are
                    // turned into a result here, so they do not escape the task.
                    return new PellelorResponse()
                    {
                        Code = PellelorWebError.Tips,
                        Message = "未知错误"
                    };
                }
            });


        }

        /// <summary>
        /// Synchronous POST with a bearer token and an optional wait form. The body and content
        /// type follow the same JSON-or-ToString rule. Building the payload happens inside the
        /// splash using block but outside the try, so a null object with a non-JSON type throws to
        /// the caller after the manager is disposed.
        /// </summary>
        public static PellelorResponse HttpsPost(string url, string token, object data, bool showSplash, ContentType type = ContentType.Json)
        {
            using (SplashScreenManager scm = new SplashScreenManager((System.Windows.Forms.Form)null, typeof(PellelorWaitForm), true, true))
            {
                if (showSplash)
                {
                    scm.ShowWaitForm();
                }
                Encoding encoding = Encoding.UTF8;
                ServicePointManager.ServerCertificateValidationCallback = new RemoteCertificateValidationCallback(CheckValidationResult);
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
                request.KeepAlive = false;
                request.Timeout = 90000;
                request.Method = "Post";
                request.Accept = "application/json";
                request.ContentType = type == ContentType.Json ? "application/json" : "application/x-www-form-urlencoded";
                request.ProtocolVersion = HttpVersion.Version10;
                request.Headers.Add(HttpRequestHeader.Authorization, "bearer " + token);
                byte[] payload = encoding.GetBytes(type == ContentType.Json ? Newtonsoft.Json.JsonConvert.SerializeObject(data) : data.ToString());
                request.ContentLength = payload.Length;

                try
                {
                    Stream writer = request.GetRequestStream();

                    writer.Write(payload, 0, payload.Length);

                    using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
                    {
                        using (StreamReader myStreamReader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
                        {
                            return Readresponse(myStreamReader.ReadToEnd());


                        }

                    }
                }
                catch (WebException WebEx)
                {
                    using (HttpWebResponse errorResponse = (HttpWebResponse)WebEx.Response)
                    {
                        if (errorResponse != null)
                        {
                            using (StreamReader reader = new StreamReader(errorResponse.GetResponseStream(), Encoding.UTF8))
                            {
                                return ReadError(reader.ReadToEnd());
                            }
                        }
                        return (new PellelorResponse
                        {
                            Code = PellelorWebError.Tips,
                            Message = WebEx.Message.StartsWith("未能解析此远程名称") ? "无法连接到远程服务器" : WebEx.Message
                        });

                    }

                }
                catch
                {
                    return new PellelorResponse()
                    {
                        Code = PellelorWebError.Tips,
                        Message = "未知错误"
                    };
                }
            }


        }

        /// <summary>
        /// Classifies a success body. The checks run in a fixed order and the first match wins: a
        /// non-blank Access_Token marks a login reply; then Code "1000" is Succeed; a Code starting
        /// with "2" is Tips; one starting with "4" is Notice; any other non-blank Code with a
        /// non-blank Error is Failed carrying that Error. Everything else is Failed carrying
        /// Message.
        /// </summary>
        private static PellelorResponse Readresponse(string response)
        {
            // Throws on text that is not JSON. Each caller's catch then decides whether that
            // becomes an unknown-error result or propagates.
            PellelorWebResponse webResponse = JsonConvert.DeserializeObject<PellelorWebResponse>(response);

            // The token is checked before Code, so a body that carries both a token and an error
            // code is still treated as a successful login, with Merchant passed on as Value.
            if (!string.IsNullOrWhiteSpace(webResponse.Access_Token))
            {
                return (new PellelorResponse(webResponse.Access_Token, webResponse.Refresh_Token)
                {
                    Value = webResponse.Merchant
                });
            }

            // The match is exact: "1000" succeeds, but "10000" or " 1000" do not and fall through
            // to the later checks.
            if (!string.IsNullOrWhiteSpace(webResponse.Code) && webResponse.Code.Equals("1000"))
            {
                return (new PellelorResponse
                {
                    Code = PellelorWebError.Succeed,
                    Value = webResponse.Value,
                    SourceCode = webResponse.Code
                });
            }

            // This is a prefix test on the string, so "2", "200" and "2999" all land in Tips. The
            // raw code is kept in SourceCode.
            if (!string.IsNullOrWhiteSpace(webResponse.Code) && webResponse.Code.StartsWith("2"))
            {
                return (new PellelorResponse
                {
                    Code = PellelorWebError.Tips,
                    Message = webResponse.Message,
                    SourceCode = webResponse.Code
                });
            }
            // Notice is the only non-success branch that also passes Value through. For example,
            // Code "4001" returns Message and Value together.
            if (!string.IsNullOrWhiteSpace(webResponse.Code) && webResponse.Code.StartsWith("4"))
            {

                return (new PellelorResponse
                {
                    Code = PellelorWebError.Notice,
                    Message = webResponse.Message,
                    Value = webResponse.Value,
                    SourceCode = webResponse.Code
                });
            }

            // Reached by codes such as "1001", "3000" or "5000". Without a non-blank Error, those
            // codes fall to the final branch.
            if (!string.IsNullOrWhiteSpace(webResponse.Code) && !string.IsNullOrWhiteSpace(webResponse.Error))
            {
                return (new PellelorResponse
                {
                    Code = PellelorWebError.Failed,
                    Message = webResponse.Error,
                    SourceCode = webResponse.Code
                });
            }
            // The received Code is not copied into SourceCode in this branch, so Code "5000" with
            // no Error is indistinguishable from a missing Code. A null Message becomes an empty
            // string.
            return (new PellelorResponse
            {
                Code = PellelorWebError.Failed,
                Message = webResponse.Message ?? "",
                SourceCode = ""
            });


        }
        /// <summary>
        /// Classifies the body of an error-status reply. A non-blank Error wins. Otherwise, a
        /// Message containing the Chinese text for "authorization has been denied for this request"
        /// maps to TokenInValid. Anything else is Failed, carrying the raw body.
        /// </summary>
        private static PellelorResponse ReadError(string response)
        {
            try
            {
                PellelorWebResponse webResponse = JsonConvert.DeserializeObject<PellelorWebResponse>(response);
                if (!string.IsNullOrWhiteSpace(webResponse.Error))
                {
                    return (new PellelorResponse
                    {
                        Code = PellelorWebError.Failed,
                        Message = webResponse.Error
                    });
                }
                else if (webResponse.Message.Contains("已拒绝为此请求授权"))
                {
                    // The message tells the user that the token has expired and they must log in
                    // again.
                    return (new PellelorResponse
                    {
                        Code = PellelorWebError.TokenInValid,
                        Message = "令牌已经失效，请重新登录！"
                    });
                }
                // Returns the raw body rather than the parsed Message, so the user sees the server
                // text unaltered.
                return (new PellelorResponse
                {
                    Code = PellelorWebError.Failed,
                    Message = response
                });
            }
            catch
            {
                // Reached when the body is not JSON, when it deserializes to null, or when Message
                // is null at the Contains call. Each of these cases returns Failed with the raw
                // body.
                return (new PellelorResponse
                {
                    Code = PellelorWebError.Failed,
                    Message = response.ToString()
                });
            }

        }

        /// <summary>
        /// Returns true only when the framework's own chain, name and availability checks found no
        /// problem. Any certificate error rejects the connection, which surfaces as a WebException
        /// with no Response.
        /// </summary>
        private static bool CheckValidationResult(object sender, X509Certificate certificate, X509Chain chain, SslPolicyErrors errors)
        {
            return errors == SslPolicyErrors.None;
        }

    }
}
