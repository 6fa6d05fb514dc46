/*
 * Wraps a platform-native web view behind one abstract API for Unity. Create picks the iOS or
 * Android subclass from Application.platform and throws an exception on any other platform. The
 * base constructor builds a uniquely named GameObject that carries a callback receiver component,
 * and it records that object's full hierarchy path. Each subclass passes this path to its native
 * code so the native side can send messages back to that object. The receiver forwards those
 * messages through TriggerEvent to the Callback delegate, and it also relays Unity's Update and
 * OnGUI calls. Dispose destroys the receiver object and then runs the subclass Cleanup.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using UnityEngine;

namespace PlayerIOClient.Internal
{
    internal abstract class UWebView : IDisposable
    {
        /// <summary>
        /// Slash-separated path from the scene root down to CallbackReceiver. It is built once in
        /// the constructor, so moving the object to a new parent later does not change it.
        /// </summary>
        protected readonly string CallbackReceiverPath;
        protected readonly GameObject CallbackReceiver;

        /// <summary>
        /// PageLoaded comes from the receiver's UWebViewLoaded method, and MessageFromPage comes
        /// from its UWebViewMessage method.
        /// </summary>
        public enum UWebViewEvent
        {
            PageLoaded,
            MessageFromPage,
        }

        public delegate void UWebViewCallback(UWebViewEvent type, string arguments);
        public abstract string Implementation { get; }

        /// <summary>
        /// Must be assigned before any native message arrives, because TriggerEvent invokes it
        /// without checking for null.
        /// </summary>
        public UWebViewCallback Callback;

        /// <summary>
        /// True only on iOS and Android, the same two platforms that Create's switch handles.
        /// </summary>
        public static bool IsSupported
        {
            get
            {
                var platform = Application.platform;
                return platform == RuntimePlatform.IPhonePlayer || platform == RuntimePlatform.Android;
            }
        }

        /// <summary>
        /// A non-null parent becomes the parent of the callback receiver object. On an unhandled
        /// platform, the IsSupported check tells apart a platform that IsSupported lists but the
        /// switch lacks from one that neither covers.
        /// </summary>
        public static UWebView Create(GameObject parent = null)
        {
            UWebView result = null;
            switch (Application.platform)
            {
                case RuntimePlatform.IPhonePlayer:
                    result = new UWebViewIOS(parent);
                    break;
                case RuntimePlatform.Android:
                    result = new UWebViewAndroidWithJSBridge(parent);
                    break;
            }

            if(result != null)
            {
                return result;
            }
            else if(IsSupported)
            {
                throw new ApplicationException("UWebView is marked as supported, but shouldn't be in " + Application.platform);
            }
            else
            {
                throw new ApplicationException("UWebView is not supported in the current environment. Only supported in iOS and Android");
            }
        }

        protected UWebView(GameObject parent)
        {
            // A GUID with its dashes removed gives each instance its own object name, so the path
            // built below points at exactly one receiver even when several web views exist.
            CallbackReceiver = new GameObject("UWebView-" + Guid.NewGuid().ToString().Replace("-", ""));
            if(parent != null)
            {
                CallbackReceiver.transform.parent = parent.transform;
            }
            var comp = CallbackReceiver.AddComponent<__PlayerIO_UWebView_CallbackReceiver>();
            comp.Owner = this;

            // Walks up the parents, prepending each name. For example, under a root object named
            // "UI" the path becomes "/UI/UWebView-" followed by 32 hex digits.
            var obj = CallbackReceiver;
            CallbackReceiverPath = "/" + obj.name;
            while (obj.transform.parent != null)
            {
                obj = obj.transform.parent.gameObject;
                CallbackReceiverPath = "/" + obj.name + CallbackReceiverPath;
            }
        }

        /// <summary>
        /// Called by the receiver component when native code sends a message to the receiver's
        /// GameObject.
        /// </summary>
        internal void TriggerEvent(UWebViewEvent type, string data)
        {
            this.Callback(type, data);
        }

        public abstract void Navigate(string url);
        public abstract void UpdateDisplay(int top, int left, int width, int height, bool webViewVisible, bool loadingVisible);
        internal virtual void OnUpdate() { }
        internal virtual void OnGUI() { }

        public abstract Dictionary<string, string> GetCookies(string domain);
        public abstract void RemoveAllCookies();
        protected abstract void Cleanup();

        /// <summary>
        /// Destroys the receiver GameObject first, which Unity carries out at the end of the frame,
        /// and then lets the subclass release its native view.
        /// </summary>
        public void Dispose()
        {
            if(CallbackReceiver != null)
            {
                GameObject.Destroy(CallbackReceiver);
                Cleanup();
            }
        }

        #region UWebViewIOS
        /// <summary>
        /// Drives a native iOS web view through functions linked into the app binary
        /// ("__Internal"). The IntPtr that Init returns is the handle that every per-instance call
        /// passes back.
        /// </summary>
        private class UWebViewIOS : UWebView
        {
            [DllImport("__Internal")]
            private static extern IntPtr __PlayerIO_UWebView_IOS_Init(string gameObject);
            [DllImport("__Internal")]
            private static extern void __PlayerIO_UWebView_IOS_Navigate(IntPtr instance, string url);
            [DllImport("__Internal")]
            private static extern int __PlayerIO_UWebView_IOS_UpdateDisplay(IntPtr instance, int top, int left, int width, int height, bool webViewVisible, bool loadingVisible);
            [DllImport("__Internal")]
            private static extern string __PlayerIO_UWebView_IOS_GetCookies(string domain);
            [DllImport("__Internal")]
            private static extern void __PlayerIO_UWebView_IOS_RemoveAllCookies();
            [DllImport("__Internal")]
            private static extern void __PlayerIO_UWebView_IOS_Cleanup(IntPtr instance);

            public override string Implementation
            {
                get { return "uwebviewios"; }
            }

            /// <summary>
            /// Zero before Init and after Cleanup. Navigate and UpdateDisplay do nothing while it
            /// is zero.
            /// </summary>
            private IntPtr webview = IntPtr.Zero;

            public UWebViewIOS(GameObject parent = null) : base(parent)
            {
                // Hands the receiver path to native code, so that its load and message callbacks
                // reach this instance's receiver object.
                webview = __PlayerIO_UWebView_IOS_Init(this.CallbackReceiverPath);
            }

            public override void Navigate(string url)
            {
                if(webview != IntPtr.Zero)
                {
                    __PlayerIO_UWebView_IOS_Navigate(webview, url);
                }
            }

            public override void UpdateDisplay(int top, int left, int width, int height, bool webViewVisible, bool loadingVisible)
            {
                if (webview != IntPtr.Zero)
                {
                    __PlayerIO_UWebView_IOS_UpdateDisplay(webview, top, left, width, height, webViewVisible, loadingVisible);
                }
            }

            protected override void Cleanup()
            {
                __PlayerIO_UWebView_IOS_Cleanup(webview);
                webview = IntPtr.Zero;
            }

            public override Dictionary<string, string> GetCookies(string domain)
            {
                if(!domain.StartsWith("http"))
                {
                    domain = "https://" + domain;
                    if(!domain.EndsWith("/")) { domain += "/"; }
                }
                return Misc.DecodeStringDictionary(__PlayerIO_UWebView_IOS_GetCookies(domain));
            }

            public override void RemoveAllCookies()
            {
                __PlayerIO_UWebView_IOS_RemoveAllCookies();
            }
        }
        #endregion

        #region UWebViewAndroidWithJSBridge
        /// <summary>
        /// Wraps an instance of the Java class com.playerio.UWebView, passing the receiver path to
        /// its constructor. Cookie calls go to static methods of the same class, so they need no
        /// instance.
        /// </summary>
        private class UWebViewAndroidWithJSBridge : UWebView
        {
            public override string Implementation
            {
                get { return "uwebviewandroidjsbridge"; }
            }

            /// <summary>
            /// Set to null by Cleanup, after which Navigate and UpdateDisplay do nothing.
            /// </summary>
            private UAndroidJavaObject webView;

            public UWebViewAndroidWithJSBridge(GameObject parent = null) : base(parent)
            {
                webView = new UAndroidJavaObject();
                webView.Setup("com.playerio.UWebView", new object[] { CallbackReceiverPath } );
            }
            
            public override void Navigate(string url)
            {
                if (webView != null)
                {
                    webView.Call("Navigate", url);
                }
            }

            public override void UpdateDisplay(int top, int left, int width, int height, bool webViewVisible, bool loadingVisible)
            {
                if (webView != null)
                {
                    webView.Call("UpdateDisplay", top, left, width, height, webViewVisible, loadingVisible);
                }
            }

            protected override void Cleanup()
            {
                webView.Call("Cleanup");
                webView = null;
            }

            public override Dictionary<string, string> GetCookies(string domain)
            {
                return Misc.DecodeStringDictionary(UAndroidJavaObject.CallStatic<string>("com.playerio.UWebView", "GetCookies", domain));
            }

            public override void RemoveAllCookies()
            {
                UAndroidJavaObject.CallStatic("com.playerio.UWebView", "RemoveAllCookies");
            }
        }
        #endregion

        #region UWebViewNone
        /// <summary>
        /// Implementation in which every operation does nothing and GetCookies returns an empty
        /// dictionary. It still creates the receiver object through the base constructor.
        /// </summary>
        private class UWebViewNone : UWebView
        {
            public override string Implementation
            {
                get { return "none"; }
            }

            public UWebViewNone(GameObject parent) : base(parent)
            {
            }

            public override void Navigate(string url)
            {
            }

            public override void UpdateDisplay(int top, int left, int width, int height, bool webViewVisible, bool loadingVisible)
            {
            }

            protected override void Cleanup()
            {
            }

            public override Dictionary<string, string> GetCookies(string domain)
            {
                return new Dictionary<string, string>();
            }

            public override void RemoveAllCookies()
            {
            }
        }
        #endregion

        #region UWebViewFakePageLoad
        /// <summary>
        /// Simulates a page without any native view. Navigate replays a timed series of page
        /// messages, and OnGUI draws colored rectangles where UpdateDisplay placed the view.
        /// </summary>
        private class UWebViewFakePageLoad : UWebView
        {
            public override string Implementation
            {
                get { return "none"; }
            }

            public UWebViewFakePageLoad(GameObject parent) : base(parent)
            {
                root = new GameObject();
            }
            
            GameObject root;
            Rect rect;
            bool webViewVisible = false;
            bool loadingVisible = false;
            Texture2D viewTexture;
            Texture2D loadingTexture;

            public override void Navigate(string url)
            {
                // Runs on the shared coroutine host from CoroutineHelper. Each call starts its own
                // sequence, so two Navigate calls run two sequences side by side.
                CoroutineHelper.Get().StartCoroutine(fakeSteps());
            }

            /// <summary>
            /// Sends four MessageFromPage events one second apart. Each is an encoded dictionary
            /// holding a "type" and an encoded "arguments" dictionary, in order: loaded at 300x200,
            /// resize to 500x800, loading, and complete. Callback is invoked directly here rather
            /// than through TriggerEvent.
            /// </summary>
            private IEnumerator fakeSteps()
            {
                yield return new WaitForSeconds(1f);
                Callback(UWebViewEvent.MessageFromPage, Misc.EncodeStringDictionary(new Dictionary<string, string>()
                {
                    { "type", "loaded" },
                    { "arguments", Misc.EncodeStringDictionary(new Dictionary<string, string>()
                        {
                            { "width", "300" },
                            { "height", "200" },
                            { "devicePixelRatio", "1" },
                        })
                    }
                }));

                yield return new WaitForSeconds(1f);
                Callback(UWebViewEvent.MessageFromPage, Misc.EncodeStringDictionary(new Dictionary<string, string>()
                {
                    { "type", "resize" },
                    { "arguments", Misc.EncodeStringDictionary(new Dictionary<string, string>()
                        {
                            { "width", "500" },
                            { "height", "800" },
                            { "devicePixelRatio", "1" },
                        })
                    }
                }));

                yield return new WaitForSeconds(1f);
                Callback(UWebViewEvent.MessageFromPage, Misc.EncodeStringDictionary(new Dictionary<string, string>()
                {
                    { "type", "loading" },
                    { "arguments", Misc.EncodeStringDictionary(new Dictionary<string, string>())
                    }
                }));

                yield return new WaitForSeconds(1f);
                Callback(UWebViewEvent.MessageFromPage, Misc.EncodeStringDictionary(new Dictionary<string, string>()
                {
                    { "type", "complete" },
                    { "arguments", Misc.EncodeStringDictionary(new Dictionary<string, string>()
                        {
                        })
                    }
                }));
            }

            public override void UpdateDisplay(int top, int left, int width, int height, bool webViewVisible, bool loadingVisible)
            {
                // Rect takes x before y, so left maps to x and top maps to y.
                rect = new Rect(left, top, width, height);
                this.webViewVisible = webViewVisible;
                this.loadingVisible = loadingVisible;
            }

            internal override void OnGUI()
            {
                // Lower GUI.depth values draw on top, so this very low value places the simulated
                // view above other OnGUI content.
                GUI.depth = -999999999;
                if(this.webViewVisible)
                {
                    // The texture is created on the first visible draw and cached in the field for
                    // later frames.
                    GUI.DrawTexture(rect, viewTexture ?? (viewTexture = createTexture("bob", Color.green)));
                }
                if(this.loadingVisible)
                {
                    // Draws a 20x20 square centered in rect. For rect (0, 0, 300, 200), x = 0 +
                    // 150 - 10 = 140 and y = 0 + 100 - 10 = 90.
                    GUI.DrawTexture(new Rect(rect.x + (rect.width / 2) - 10, rect.y + (rect.height / 2) - 10, 20, 20), loadingTexture ?? (loadingTexture = createTexture("bob", Color.gray)));
                }
            }

            Texture2D createTexture(string name, Color color)
            {
                // A 10x10 solid-color texture. OnGUI makes each one once and Cleanup destroys it.
                // DrawTexture stretches it to fill the target rect.
                var texture = new Texture2D(10, 10);
                for (int x = 0; x != texture.width; x++)
                {
                    for (int y = 0; y != texture.height; y++)
                    {
                        texture.SetPixel(x, y, color);
                    }
                }
                texture.Apply();

                return texture;
            }

            /// <summary>
            /// Destroys the root object made in the constructor along with whichever textures OnGUI
            /// created.
            /// </summary>
            protected override void Cleanup()
            {
                GameObject.Destroy(root);
                GameObject.Destroy(viewTexture);
                GameObject.Destroy(loadingTexture);
            }

            public override Dictionary<string, string> GetCookies(string domain)
            {
                return new Dictionary<string, string>();
            }

            public override void RemoveAllCookies()
            {
            }
        }
        #endregion
    }
}
