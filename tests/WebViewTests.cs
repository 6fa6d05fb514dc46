/*
 * Tests UWebView on Android and on an unsupported platform, and the string-dictionary encoding
 * that its cookie reads decode. Each test sets Application.platform before calling
 * UWebView.Create. The Android test then checks the calls recorded in the shared
 * AndroidJavaObject.Calls and seeds AndroidJavaObject.StaticResults to supply Java return values.
 * The callback receiver is read through reflection because its field is not public.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using PlayerIOClient.Internal;
using UnityEngine;
using Xunit;

namespace Tests
{
    public class WebViewTests
    {
        private static AndroidJavaCall[] CallsTo(string method)
        {
            // Copying to an array while holding the lock means the assertions work on a snapshot
            // that cannot change underneath them.
            lock (AndroidJavaObject.Calls)
            {
                return AndroidJavaObject.Calls.Where(c => c.Method == method).ToArray();
            }
        }

        private static GameObject ReceiverOf(UWebView view)
        {
            // If the CallbackReceiver field is renamed, GetField returns null and the GetValue
            // call throws.
            var field = typeof(UWebView).GetField("CallbackReceiver", BindingFlags.NonPublic | BindingFlags.Instance);
            return (GameObject)field.GetValue(view);
        }

        [Fact]
        public void AndroidViewDrivesTheJavaBridgeAndForwardsPageEvents()
        {
            Application.platform = RuntimePlatform.Android;
            var view = UWebView.Create(new GameObject("Root"));
            Assert.Equal("uwebviewandroidjsbridge", view.Implementation);

            var receiver = ReceiverOf(view);
            Assert.Matches(new Regex("^UWebView-[0-9a-f]{32}$"), receiver.name);
            // The Java constructor must receive the receiver's scene path, "/Root/" plus its
            // generated name.
            Assert.Contains(CallsTo("new"), c => c.ClassName == "com.playerio.UWebView" && (string)c.Args[0] == "/Root/" + receiver.name);

            view.Navigate("page-1");
            view.UpdateDisplay(1, 2, 300, 400, true, false);
            view.RemoveAllCookies();
            Assert.Contains(CallsTo("Navigate"), c => (string)c.Args[0] == "page-1");
            Assert.Contains(CallsTo("UpdateDisplay"), c => c.Args.SequenceEqual(new object[] { 1, 2, 300, 400, true, false }));
            Assert.Contains(CallsTo("RemoveAllCookies"), c => c.ClassName == "com.playerio.UWebView");

            var events = new List<string>();
            view.Callback = (type, text) => events.Add(type + ":" + text);
            // Each message name maps to one event type, and the events must arrive in the order
            // they were sent.
            receiver.SendMessage("UWebViewLoaded", "page");
            receiver.SendMessage("UWebViewMessage", "hello");
            Assert.Equal(new[] { "PageLoaded:page", "MessageFromPage:hello" }, events);

            lock (AndroidJavaObject.StaticResults)
            {
                // The key is the Java class name, a dot, and the method name.
                AndroidJavaObject.StaticResults["com.playerio.UWebView.GetCookies"] =
                    Misc.EncodeStringDictionary(new Dictionary<string, string> { { "session", "a=b&c" } });
            }
            Assert.Equal("a=b&c", view.GetCookies("cookie-domain")["session"]);
            Assert.Contains(CallsTo("GetCookies"), c => (string)c.Args[0] == "cookie-domain");

            // Calls is shared by every test, so the check counts new Cleanup calls from this point
            // instead of using an absolute number.
            int cleanups = CallsTo("Cleanup").Length;
            view.Dispose();
            // The second Dispose must add no further Cleanup call.
            view.Dispose();
            Assert.True(receiver == null);
            Assert.Equal(cleanups + 1, CallsTo("Cleanup").Length);
        }

        [Fact]
        public void CreateThrowsOffMobilePlatforms()
        {
            Application.platform = RuntimePlatform.LinuxPlayer;
            Assert.Throws<ApplicationException>(() => UWebView.Create());
        }

        [Fact]
        public void EncodedDictionaryRoundTripsNestedEncodings()
        {
            var inner = new Dictionary<string, string> { { "width", "300" }, { "a&b=c%3D", "" } };
            var outer = new Dictionary<string, string>
            {
                { "type", "loaded" }, { "", "%26=&" }, { "arguments", Misc.EncodeStringDictionary(inner) },
            };
            var back = Misc.DecodeStringDictionary(Misc.EncodeStringDictionary(outer));
            Assert.Equal(outer, back);
            Assert.Equal(inner, Misc.DecodeStringDictionary(back["arguments"]));
            Assert.Empty(Misc.DecodeStringDictionary(Misc.EncodeStringDictionary(new Dictionary<string, string>())));
        }
    }
}
