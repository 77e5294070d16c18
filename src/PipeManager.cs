using System;
using System.IO;
using System.IO.Pipes;
using System.Threading;

namespace QuaveRen
{
    public static class PipeManager
    {
        // أحداث للتواصل مع الواجهة (لأن الواجهة Sync والـ Pipe Async)
        public delegate void MessageReceivedEventHandler(string message);
        public static event MessageReceivedEventHandler MessageReceived;

        public delegate void ErrorOccurredEventHandler(Exception ex);
        public static event ErrorOccurredEventHandler ErrorOccurred;

        // الحالة الداخلية
        private static string _pipeName;
        private static bool _isServer;
        private static PipeStream _pipeStream;
        private static StreamWriter _writer;
        private static StreamReader _reader;
        private static Thread _listenThread;
        private static bool _isDisposed = false;

        // Flag للتأكد إن الـ Pipe قد تم تشغيله بالفعل لتجنب تكرار الاتصال
        private static bool _isInitialized = false; 

        public static void PipeStart(string pipeName, bool isServer)
        {
            // نمنع إعادة التشغيل إذا كان موجوداً بالفعل
            if (_isInitialized) return;

            _pipeName = pipeName;
            _isServer = isServer;
            _isDisposed = false;
            _isInitialized = true;

            // بدء خيط الاتصال في الخلفية لكي لا يتجمد البرنامج
            _listenThread = new Thread(ConnectionLoop);
            _listenThread.IsBackground = true; // ينغلق عند إغلاق البرنامج
            _listenThread.Start();
        }

        public static void PipeSend(string message)
        {
            try
            {
                // التأكد من وجود اتصال
                if (_writer != null && _pipeStream != null && _pipeStream.IsConnected)
                {
                    // Lock عشان نمنع تداخل رسائل إذا كان فيه كذا أمر يرسل بنفس الوقت
                    lock (_sendLock)
                    {
                        _writer.WriteLine(message);
                    }
                }
            }
            catch (Exception ex)
            {
                // لا نوقف السكربت إذا فشل الإرسال، فقط نبلغ بالخطأ
                 ErrorOccurred?.Invoke(ex);
            }
        }

        public static void PipeClose()
        {
            _isDisposed = true;
            _isInitialized = false;

            // تنظيف الموارد
            try { _writer?.Dispose(); } catch (Exception) { }
            try { _reader?.Dispose(); } catch (Exception) { }   
            try { _pipeStream?.Dispose(); } catch (Exception) { } // إغلاق الـ Stream الأساسي
        }

        // دالة الاتصال (تعمل في خيط منفصل)
        private static void ConnectionLoop()
        {
            try
            {
                if (_isServer)
                {
                    // --- الوضع السيرفر ---
                    // ينشئ سيرفر وينتظر حتى يتصل العميل
                    // نستخدم خيار Async للسماح بالإرسال والاستقبال في نفس الوقت
                    var server = new NamedPipeServerStream(_pipeName, PipeDirection.InOut, 1, PipeTransmissionMode.Byte, PipeOptions.Asynchronous);
                    _pipeStream = server;
                    server.WaitForConnection();
                }
                else
                {
                    // --- الوضع العميل ---
                    // ينتظر حتى يجد سيرفر جاهز
                    var client = new NamedPipeClientStream(".", _pipeName, PipeDirection.InOut, PipeOptions.Asynchronous);
                    client.Connect(5000); // انتظر 5 ثواني كحد أقصى
                    
                    _pipeStream = client;
                }

                // تجهيز أدوات القراءة والكتابة
                _writer = new StreamWriter(_pipeStream) { AutoFlush = true };
                _reader = new StreamReader(_pipeStream);

                // حلقة الاستماع المستمر
                while (_pipeStream.IsConnected && !_isDisposed)
                {
                    // ننتظر رسالة جديدة (Block هنا لا يؤثر لأننا في خيط منفصل)
                    string line = _reader.ReadLine();

                    if (line != null)
                    {
                        // استلمنا رسالة! نبلغ الواجهة
                        MessageReceived?.Invoke(line);
                    }
                    else
                    {
                        // الاتصال مقطوع
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                if (!_isDisposed)
                {
                    ErrorOccurred?.Invoke(ex);
                }
            }
            finally
            {
                // انتهى الاتصال: نحرر الموارد ونسمح بإعادة التشغيل
                if (Thread.CurrentThread == _listenThread)
                {
                    PipeClose();
                }
            }
        }

        // القفل لمنع التضارب عند الكتابة
        private static readonly object _sendLock = new object();
    }
}
