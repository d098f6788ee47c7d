/*
 * Talks to a remote garage web portal over HTTP and to locally stored user data, and turns each
 * outcome into a result object with a success flag and an error text instead of letting exceptions
 * escape. Each network call builds a fresh HttpClient aimed at BASE_ADDRESS with an overridden
 * Host header and appends the stored API key to the query. The key check and the listing parse the
 * returned HTML grid with HtmlAgilityPack. Login and Register do not touch the network; they
 * compare against or write to UserInfo. GetGarages and SaveGarage read the API key from UserInfo,
 * so it has to be stored first, as the API key screen does after CheckApiKey succeeds.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;
using HtmlAgilityPack;
using MelteBex.Models;

namespace MelteBex.Services
{
    public class ApiService
    {
        /// <summary>
        /// Both connection settings come from environment variables read once at type
        /// initialisation, with built-in fallbacks; HOST is sent as the Host header separately from
        /// the address actually connected to.
        /// </summary>
        public static readonly string BASE_ADDRESS = Environment.GetEnvironmentVariable("MELTEBEX_BASE_ADDRESS") ?? "https://garage.example:8888";
        public static readonly string HOST = Environment.GetEnvironmentVariable("MELTEBEX_HOST") ?? "garage.example:8888";
        /// <summary>
        /// {0} is the API key; GetGarages appends API_URL_PAGE to this for pages after the first.
        /// </summary>
        public const string API_URL_FORMAT = "remote?api_key={0}";
        private const string API_URL_PAGE = "&page={0}";
        /// <summary>
        /// {0} is the garage id and {1} the API key.
        /// </summary>
        private const string OPEN_GARAGE_FORMAT = "remote/open?id={0}&api_key={1}";

        /// <summary>
        /// A key counts as valid only when the portal answers 200 and the response contains at
        /// least one row of the expected grid table; anything else, including exceptions, yields a
        /// failure with a message.
        /// </summary>
        public async Task<CheckApiKeyResult> CheckApiKey(string apiKey)
        {
            string url = string.Format(API_URL_FORMAT, apiKey);

            try
            {
                var handler = new HttpClientHandler();

                using (var client = new HttpClient(handler))
                {
                    client.BaseAddress = new Uri(BASE_ADDRESS);
                    client.DefaultRequestHeaders.Host = HOST;

                    var response = await client.GetAsync(url);

                    if (response.StatusCode != HttpStatusCode.OK)
                    {
                        return new CheckApiKeyResult(false, TextResources.ApiIsNotAvailable);
                    }

                    var doc = new HtmlDocument();
                    doc.LoadHtml(response.Content.ReadAsStringAsync().Result);

                    // SelectNodes returns null when nothing matches, so a page without rows in
                    // this exact class combination, such as a login page or an empty listing, is
                    // treated as a rejected key.
                    var tableNode =
                        doc.DocumentNode.SelectNodes(
                            "//table[@class='items table-all kv-grid-table table table-hover table-striped kv-table-wrap']/tbody/tr");

                    if (tableNode == null)
                    {
                        // The message puts address, host and request path, which includes the key,
                        // in front of the generic text.
                        return new CheckApiKeyResult(false, BASE_ADDRESS + " " + HOST + " "
                                                     + url + TextResources.ApiIsNotAvailable);
                    }

                    return new CheckApiKeyResult(true);
                }
            }
            catch (Exception)
            {
                return new CheckApiKeyResult(false, BASE_ADDRESS + " " + HOST + " "
                    + url + TextResources.ApiIsNotAvailable);
            }
        }

        public async Task<LoginResult> Login(string email, string password)
        {
             try
            {
                // The comparison runs inside a cold Task that is started explicitly and awaited,
                // so an exception raised inside it surfaces at the await and is caught below.
                var loginTask = new Task<LoginResult>(delegate
                {
                    LoginResult result;

                    if (String.Equals(email, UserInfo.Get().Email, StringComparison.InvariantCultureIgnoreCase) &&
                        String.Equals(password, UserInfo.Get().Password, StringComparison.Ordinal))
                        result = new LoginResult(true);
                    else
                        result = new LoginResult(false, TextResources.PleaseCheckEmailOrPassword);

                    return result;
                });
                loginTask.Start();

                return await loginTask;
            }
            catch (Exception e)
            {
                return new LoginResult(false, TextResources.PleaseCheckEmailOrPassword + " " + e.Message);
            }
        }

        /// <summary>
        /// Stores email and password in UserInfo in that order; success depends only on those two
        /// writes not throwing, since the task created afterwards returns success unconditionally.
        /// </summary>
        public async Task<RegistrationResult> Register(string email, string password)
        {
            try
            {
                await UserInfo.Get().SetEmail(email);
                await UserInfo.Get().SetPassword(password);

                var registrationTask = new Task<RegistrationResult>(delegate
                {
                    return new RegistrationResult(true);
                });
                registrationTask.Start();

                return await registrationTask;
            }
            catch (Exception e)
            {
                return new RegistrationResult(false, e.Message);
            }
        }

        /// <summary>
        /// Walks the paged listing and repeats while the returned HTML contains a 'next' pagination
        /// link. Rows from all pages are accumulated into one list, and a failing page discards
        /// everything collected so far.
        /// </summary>
        public async Task<GetGaragesResult> GetGarages()
        {
            try
            {
                var page = 1;
                bool hasNext;

                var garages = new List<Garage>();

                do
                {
                    var handler = new HttpClientHandler();
                    
                    using (var client = new HttpClient(handler))
                    {
                        client.BaseAddress = new Uri(BASE_ADDRESS);
                        client.DefaultRequestHeaders.Host = HOST;
                        var url = string.Empty;

                        // For a key K, page 1 requests remote?api_key=K and page 3 requests
                        // remote?api_key=K&page=3.
                        if (page == 1)
                        {
                            url = string.Format(API_URL_FORMAT, UserInfo.Get().ApiKey);
                        }
                        else
                        {
                            url = string.Format(API_URL_FORMAT, UserInfo.Get().ApiKey) + string.Format(API_URL_PAGE, page);
                        }

                        var response = await client.GetAsync(url);

                        hasNext = false;

                        if (response.StatusCode != HttpStatusCode.OK)
                        {
                            return new GetGaragesResult(false, TextResources.ApiIsNotAvailable);
                        }

                        var doc = new HtmlDocument();
                        doc.LoadHtml(response.Content.ReadAsStringAsync().Result);

                        var tableNode =
                            doc.DocumentNode.SelectNodes(
                                "//table[@class='items table-all kv-grid-table table table-hover table-striped kv-table-wrap']/tbody/tr");

                        // Each row's first cell holds a link whose query carries the garage id,
                        // and the second cell's text becomes the name.
                        foreach (var node in tableNode)
                        {
                            var garageId = 0;
                            var entries = node.SelectNodes("td");

                            // The href is HTML-encoded, so &amp; is turned back into & before the
                            // query is split.
                            var openGarageHref = entries[0].SelectNodes("a")[0].Attributes["href"].Value.Replace("&amp;", "&");

                            var garageName = entries[1].InnerText;

                            // Example: '/remote/door?id=42&amp;x=1' becomes
                            // '/remote/door?id=42&x=1', whose first part splits into
                            // '/remote/door?id' and '42', giving id 42; if no part has exactly
                            // that key, the id stays 0.
                            foreach (var param in openGarageHref.Split('&'))
                            {
                                var item = param.Split('=');
                                if (item[0] == "/remote/door?id")
                                {
                                    garageId = int.Parse(item[1]);
                                    break;
                                }
                            }

                            var garage = new Garage(garageId, garageName);
                            garages.Add(garage);
                        }

                        // The counter advances before the next-link check, so the following
                        // iteration fetches the next page.
                        page++;

                        hasNext = doc.DocumentNode.SelectNodes("//ul[@class='pagination']/li[@class='next']/a") != null;
                    }
                } while (hasNext);

                return new GetGaragesResult(true, garages);
            }
            catch (Exception e)
            {
                return new GetGaragesResult(false, TextResources.ApiIsNotAvailable + " " + e.Message);
            }
        }

        /// <summary>
        /// Sends a GET to the open endpoint for garage.Id with the stored API key; only the status
        /// code is checked and the response body is ignored.
        /// </summary>
        public async Task<SaveGarageResult> SaveGarage(Garage garage)
        {
            try
            {
                var handler = new HttpClientHandler();

                using (var client = new HttpClient(handler))
                {
                    client.BaseAddress = new Uri(BASE_ADDRESS);
                    client.DefaultRequestHeaders.Host = HOST;

                    var url = string.Format(OPEN_GARAGE_FORMAT, garage.Id, UserInfo.Get().ApiKey);

                    var response = await client.GetAsync(url);

                    if (response.StatusCode != HttpStatusCode.OK)
                    {
                        return new SaveGarageResult(false, TextResources.ApiIsNotAvailable);
                    }
                    
                    return new SaveGarageResult(true);
                }
            }
            catch (Exception e)
            {
                return new SaveGarageResult(false, TextResources.ApiIsNotAvailable + " " + e.Message);
            }
        }
    }
}
