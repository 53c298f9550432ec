/*
 * Runs an HTTP server on port 8080 that answers each request with a JSON list of sample people.
 * The WebService constructor accepts requests in a loop and hands each one to a new thread running
 * Worker.ProcessRequest. That method reads the form-encoded body into a table, builds eleven
 * Person records and writes them back as JSON.
 */
using System;
using System.Net;
using System.Threading;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;

namespace LorleTix.Data.Providers
{
    public class WebService
    {
        public WebService()
        {
                // If HttpListener is unsupported, the constructor only prints a message and
                // returns without listening.
                if (!HttpListener.IsSupported)
                {
                    Console.WriteLine ("Windows XP SP2 or Server 2003 is required to use the HttpListener class.");
                    return;
                }

                HttpListener listener = new HttpListener ();
                listener.Prefixes.Add ("http://*:8080/");
                listener.Start ();
                Console.WriteLine ("Listening...");
                while (true)
                {
                    // GetContext blocks until a request arrives, and the loop has no exit, so the
                    // constructor keeps serving once started.
                    HttpListenerContext ctx = listener.GetContext();
                    new Thread (new Worker (ctx).ProcessRequest).Start();
                }
               
        }
    }

    /// <summary>
    /// The data contract attributes let DataContractJsonSerializer write the internal fields as
    /// "name" and "age".
    /// </summary>
    [DataContract]
    class Person
    {
        [DataMember] internal String name;
        [DataMember] internal int age;
    }

    public class Worker
    {
        HttpListenerContext context;
        public Worker (HttpListenerContext context)
        {
            this.context = context;
        }

        public void ProcessRequest()
        {
            HttpListenerRequest request = context.Request;
            List<Person> people = new List<Person>();
            Hashtable listOfPosts = new Hashtable();

            Person person;
            // The inclusive bound yields eleven entries, with ages 0 through 10.
            for (int i = 0; i <= 10; i++)
            {
                person = new Person();
                person.name = "Pesron " + i;
                person.age = i;
                people.Add(person);
            }

            HttpListenerResponse response = context.Response;
            StreamReader readerOfInputStream = new StreamReader(request.InputStream);
            string streamValue = readerOfInputStream.ReadToEnd();
            string[] strPostValues = streamValue.Split('&');
            foreach (string i in strPostValues)
            {
                string[] strPostValues1 = i.Split('=');
                // Pairs without "=" are skipped, and a repeated key keeps its first value, so
                // "a=1&a=2" stores "1". Values are stored without URL-decoding.
                if (strPostValues1.Length < 2 || listOfPosts.ContainsKey(strPostValues1[0]))
                {
                    continue;
                }
                listOfPosts.Add(strPostValues1[0], strPostValues1[1]);
            }


            // The "as String" cast gives null when the key is absent.
            String userName = listOfPosts["userName"] as String;
            String password = listOfPosts["password"] as String;

            DataContractJsonSerializer output = new DataContractJsonSerializer(typeof(List<Person>));
            Stream outputStream = response.OutputStream;
            MemoryStream stream1 = new MemoryStream();
            // Serializing into a MemoryStream first provides the byte count that ContentLength64
            // needs before the body is written.
            output.WriteObject(stream1, people);
            byte[] buffer = stream1.ToArray();

            response.ContentType = "text/plain";
            response.ContentEncoding = Encoding.UTF8;
            response.ContentLength64 = (buffer.Length);
            response.Headers.Add("Access-Control-Allow-Credentials", "true");
            response.Headers.Add("Access-Control-Allow-Origin", "*");
            response.Headers.Add("Access-Control-Origin", "*");
            outputStream.Write(buffer, 0, buffer.Length);
            outputStream.Close();
        }

    }
}
