/*
 * Holds the outcome of one HTTP call. SetResponse copies the status, body and error details from a
 * RestSharp RestResponse and stores the request payload beside them. value, ErrorResponse and
 * LibraryMessage are not touched by SetResponse and are left for other code to fill.
 */
using DorsaNor.Models;
using DorsaNor;
using RestSharp;
using System;
using System.Net;
using Newtonsoft.Json;


namespace DorsaNor.Models.Response
{
    public class UpsApiResponse<T>
    {
        public ErrorApiResponse.ErrorResponse ErrorResponse;
        public string LibraryMessage;

        public T value { get; set; }
        public bool IsSuccessful;
        public string content;
        public Exception ErrorException;
        public string ErrorMessage;
        public HttpStatusCode StatusCode;
        public string StatusDescription;
        public string payload;
        /// <summary>
        /// response must not be null, because each line reads a member of it. The method is
        /// virtual, so a subclass can extend what gets copied.
        /// </summary>
        public virtual void SetResponse(RestResponse response, string req_payload)
        {
            this.IsSuccessful = response.IsSuccessful;
            this.content = response.Content;
            this.ErrorException = response.ErrorException;
            this.ErrorMessage = response.ErrorMessage;
            this.StatusCode = response.StatusCode;
            this.StatusDescription = response.StatusDescription;
            this.payload = req_payload;
        }

    }
}
