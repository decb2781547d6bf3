/*
 * Applies Knockout bindings for a new ViewModel once jQuery reports the document ready.
 */
using System.Runtime.CompilerServices;
using KnockoutApi;
using ScriptSharpKnockout.KnockoutTutorial;
using jQueryApi;

namespace ScriptSharpKnockout
{
    /// <summary>
    /// Class containing global methods exposed to JavaScript.
    /// </summary>
    [GlobalMethods]
    internal static class Page
    {
        static Page()
        {
            
            jQuery.OnDocumentReady(delegate
            {
                  
                // Waiting for document ready ensures the bound markup has been parsed.
                Knockout.ApplyBindings(new ViewModel());
                

            });
        }  
    }
}
