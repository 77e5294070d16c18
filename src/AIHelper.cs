/*
 * Sends report text as one user message to a chat-completion endpoint and returns the first
 * reply's text, trimmed. The request is an anonymous object serialized with Newtonsoft.Json. The
 * reply is deserialized into the nested private classes, and only the first choice's message
 * content is read. If the parsed reply has no choices, a fixed warning string is returned instead.
 */
using System;
using System.Net.Http;
using System.Threading.Tasks;
using Newtonsoft.Json;

namespace QuaveRen
{
    public class AIHelper
    {
        // 🔹 المفتاح الخاص بك (يمكن وضعه في إعدادات أو ملف config)
        private static readonly string apiKey = "YOUR_OPENAI_API_KEY";
        /// <summary>
        /// A static initializer reads the setting once, when the class is first used, so later
        /// changes to the setting are not picked up.
        /// </summary>
        private static readonly string apiUrl = My.MySettings.Default.ai_endpoint;

        public static async Task<string> AnalyzeReport(string reportText)
        {
            using (var client = new HttpClient())
            {
                client.DefaultRequestHeaders.Authorization =
                    new System.Net.Http.Headers.AuthenticationHeaderValue("Bearer", apiKey);

                var requestBody = new
                {
                    model = "gpt-4o", // تأكد أن الموديل مدعوم لديك
                    messages = new[]
                    {
                        new { role = "user", content = reportText }
                    }
                };

                string json = JsonConvert.SerializeObject(requestBody);
                var content = new StringContent(json, System.Text.Encoding.UTF8, "application/json");

                // The status code is not checked, so whatever body comes back goes to
                // deserialization.
                HttpResponseMessage response = await client.PostAsync(apiUrl, content);
                string result = await response.Content.ReadAsStringAsync();

                var obj = JsonConvert.DeserializeObject<OpenAIResponse>(result);
                // A null object, a null array and an empty array all lead to the warning message.
                if (obj != null && obj.choices != null && obj.choices.Length > 0)
                {
                    string reply = obj.choices[0].message.content;
                    return reply.Trim();
                }
                else
                {
                    return "⚠️ لم يتم استلام رد من ChatGPT، تأكد من الاتصال أو من صحة المفتاح.";
                }
            }
        }

        // 🔹 الكلاسات لقراءة JSON القادم من OpenAI
        private class OpenAIResponse
        {
            public Choice[] choices { get; set; }
        }

        private class Choice
        {
            public Message message { get; set; }
        }

        private class Message
        {
            public string content { get; set; }
        }
    }
}
