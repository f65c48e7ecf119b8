using Xamarin.Forms.Xaml;

// Pages' XAML is compiled with the assembly, so a missing element or handler fails the build.
[assembly: XamlCompilation(XamlCompilationOptions.Compile)]
