/*
 * Unity component that passes messages sent by native code to its GameObject on to the owning
 * UWebView as events, and relays each Update and OnGUI call to it.
 */
using UnityEngine;
using PlayerIOClient.Internal;

public class __PlayerIO_UWebView_CallbackReceiver : MonoBehaviour
{
    internal UWebView Owner;

    public void UWebViewLoaded(string message)
    {
        Owner.TriggerEvent(UWebView.UWebViewEvent.PageLoaded, message);
    }

    public void UWebViewMessage(string message)
    {
        Owner.TriggerEvent(UWebView.UWebViewEvent.MessageFromPage, message);
    }

    public void Update()
    {
        this.Owner.OnUpdate();
    }

    public void OnGUI()
    {
        this.Owner.OnGUI();
    }
}
