/*
 * Declares the C# side of a Java download controller and its listener, so managed code can start a
 * download and receive the outcome. A caller passes request parameters and a listener object to
 * DownloadTermsConfiguration, which returns nothing. The listener declares two callbacks, one
 * taking a TermsConfig and one taking a string. CurrentTermsConfig reads a TermsConfig through a
 * parameterless Java getter. Each member's Register attribute pairs the Java method name with its
 * JNI signature and names the handler and invoker type used to connect the two sides, so changing
 * a name or signature on one side alone breaks that link.
 */
using Android.Runtime;
using Android.Graphics;
using Android.Views;
using Android.OS;
using Java.Interop;
using Java.Lang;

using System;

using Object = Java.Lang.Object;
using String = System.String;

namespace Com.Zalrizo.Libterms.Http
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.zalrizo.libterms.http']/interface[@name='TermsConfigurationDownloadController.TermsConfigControllerListener']"
    [Register ("com/zalrizo/libterms/http/TermsConfigurationDownloadController$TermsConfigControllerListener", "", "Com.Zalrizo.Libterms.Http.ITermsConfigurationDownloadControllerTermsConfigControllerListenerInvoker")]
    public partial interface ITermsConfigurationDownloadControllerTermsConfigControllerListener : IJavaObject, IDisposable
    {

        // Metadata.xml XPath method reference: path="/api/package[@name='com.zalrizo.libterms.http']/interface[@name='TermsConfigurationDownloadController.TermsConfigControllerListener']/method[@name='termsDownloadFailed' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("termsDownloadFailed", "(Ljava/lang/String;)V", "GetTermsDownloadFailed_Ljava_lang_String_Handler:Com.Zalrizo.Libterms.Http.ITermsConfigurationDownloadControllerTermsConfigControllerListenerInvoker, ContreJourAndroidBindings")]
        void TermsDownloadFailed (string p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.zalrizo.libterms.http']/interface[@name='TermsConfigurationDownloadController.TermsConfigControllerListener']/method[@name='termsDownloaded' and count(parameter)=1 and parameter[1][@type='com.zalrizo.libterms.model.TermsConfig']]"
        [Register ("termsDownloaded", "(Lcom/zalrizo/libterms/model/TermsConfig;)V", "GetTermsDownloaded_Lcom_zalrizo_libterms_model_TermsConfig_Handler:Com.Zalrizo.Libterms.Http.ITermsConfigurationDownloadControllerTermsConfigControllerListenerInvoker, ContreJourAndroidBindings")]
        void TermsDownloaded (global::Com.Zalrizo.Libterms.Model.TermsConfig p0);

    }

    [global::Android.Runtime.Register ("com/zalrizo/libterms/http/TermsConfigurationDownloadController", "", "Com.Zalrizo.Libterms.Http.ITermsConfigurationDownloadControllerInvoker")]
    public partial interface ITermsConfigurationDownloadController : IJavaObject, IDisposable
    {
        // Metadata.xml XPath method reference: path="/api/package[@name='com.zalrizo.libterms.http']/class[@name='TermsConfigurationDownloadController']/method[@name='downloadTermsConfiguration' and count(parameter)=2 and parameter[1][@type='com.zalrizo.libterms.http.TermsConfigurationRequestParameters'] and parameter[2][@type='com.zalrizo.libterms.http.TermsConfigurationDownloadController.TermsConfigControllerListener']]"
        [Register ("downloadTermsConfiguration", "(Lcom/zalrizo/libterms/http/TermsConfigurationRequestParameters;Lcom/zalrizo/libterms/http/TermsConfigurationDownloadController$TermsConfigControllerListener;)V", "GetDownloadTermsConfiguration_Lcom_zalrizo_libterms_http_TermsConfigurationRequestParameters_Lcom_zalrizo_libterms_http_TermsConfigurationDownloadController_TermsConfigControllerListener_Handler:Com.Zalrizo.Libterms.Http.ITermsConfigurationDownloadControllerInvoker, ContreJourAndroidBindings")]
        void DownloadTermsConfiguration (global::Com.Zalrizo.Libterms.Http.TermsConfigurationRequestParameters p0, global::Com.Zalrizo.Libterms.Http.ITermsConfigurationDownloadControllerTermsConfigControllerListener p1);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.zalrizo.libterms.http']/class[@name='TermsConfigurationDownloadController']/method[@name='getCurrentTermsConfig' and count(parameter)=0]"
        global::Com.Zalrizo.Libterms.Model.TermsConfig CurrentTermsConfig {
            // The attribute sits on the getter because the Java side is the method
            // getCurrentTermsConfig. The signature ()Lcom/zalrizo/libterms/model/TermsConfig;
            // reads as no arguments returning a TermsConfig object, which the binding presents as
            // a read-only property. In the handler string, the part before the colon is the
            // handler name and the part after it names the invoker type and assembly where that
            // handler is looked up. The listener's registered Java name uses $ because that
            // interface is nested inside the controller class.
            [Register ("getCurrentTermsConfig", "()Lcom/zalrizo/libterms/model/TermsConfig;", "GetGetCurrentTermsConfigHandler:Com.Zalrizo.Libterms.Http.ITermsConfigurationDownloadControllerInvoker, ContreJourAndroidBindings")]
            get;
        }
    }
}
