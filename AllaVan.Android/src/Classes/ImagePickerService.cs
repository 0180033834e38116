/*
 * Opens the system chooser so the user can pick an image, and returns a task that waits on a
 * TaskCompletionSource stored on MainActivity. The task finishes only when code holding that
 * completion source sets its result.
 */
using System.IO;
using System.Threading.Tasks;
using Android.Content;
using Android.Graphics;
using Java.Lang;
using AllaVan.Interfaces;
using Xamarin.Forms;

[assembly: Xamarin.Forms.Dependency(typeof(AllaVan.Droid.Classes.ImagePickerService))]
namespace AllaVan.Droid.Classes
{
    /// <summary>
    /// Image Picker Service
    /// </summary>
    public class ImagePickerService : IImagePickerService
    {
        public Task<System.IO.Stream> GetImageStreamAsync()
        {
            // https://android.googlesource.com/platform/frameworks/base/+/master/core/res/AndroidManifest.xml
            Intent intent = new Intent();
            // Accepts any image MIME type; ActionGetContent asks for existing content to be
            // picked.
            intent.SetType("image/*");
            intent.SetAction(Intent.ActionGetContent);
            ((Android.App.Activity)MainActivity.MainActivityInstance).StartActivityForResult(Intent.CreateChooser(intent, "Select Picture"), MainActivity.PickImageId);

            // A new completion source replaces any earlier one, so an earlier pending task can no
            // longer be reached through MainActivity.
            MainActivity.MainActivityInstance.PickImageTaskCompletionSource = new TaskCompletionSource<System.IO.Stream>();
            return MainActivity.MainActivityInstance.PickImageTaskCompletionSource.Task;
        }
    }
}
