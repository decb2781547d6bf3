/*
 * Holds name observables and a derived full name; UpdateValue upper-cases the last name.
 */
using System.Runtime.CompilerServices;
using KnockoutApi;

namespace ScriptSharpKnockout.KnockoutTutorial
{
    public class ViewModel
    {
        public Observable<string> FirstName = Knockout.Observable("first Name");
        public Observable<string> LastName = Knockout.Observable("last Name");
        public DependentObservable<string> FullName;
        public ViewModel()
        {
            // Reading both observables here lets Knockout recompute FullName whenever either
            // changes: prefix, FirstName, two spaces, LastName.
            FullName = Knockout.DependentObservable(() => "你好:" + FirstName.GetValue() + "  " + LastName.GetValue());
        }

        public void UpdateValue()
        {
            LastName.SetValue(LastName.GetValue().ToUpperCase());
        }
        
    }
}
