// Stand-in of Mono.Android's Android.Media namespace: the app imports it and calls nothing of it;
// the stand-in device has no sound.
namespace Android.Media
{
    sealed class Silence { }
}
