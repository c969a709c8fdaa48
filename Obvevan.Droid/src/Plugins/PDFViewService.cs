/*
 * Implements `IPDFService` on Android, mostly around files in the external storage root. The text
 * and existence helpers resolve a name through `PathToFile`, do the I/O synchronously, then call
 * the optional callback; if the I/O throws, the callback is not reached. `WriteAllBytes` queues a
 * write and then an `OpenPdf` of the same name on the main thread. `OpenPdf` wraps the file in a
 * `FileProvider` URI and hands it to an external PDF viewer. `SavePDFfile` and `DeletePdf` work on
 * fixed file names of their own.
 */
using System;
using System.IO;
using System.Linq;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Preferences;
using Android.Runtime;
using Android.Support.Design.Widget;
using Android.Support.V4.App;
using Android.Support.V4.Content;
using Android.Util;
using Android.Views;
using Android.Widget;
using Obvevan.Enums;
using Obvevan.Interfaces;
using Plugin.CurrentActivity;
using Plugin.Permissions;
using Square.OkHttp3;
using Xamarin.Essentials;
using static Android.OS.Environment;
using Path = System.IO.Path;

namespace Obvevan.Droid.Plugins
{
    public class PDFViewService : IPDFService
    {
        public void OpenPdf(string filePath)
        {
            // Get the URI of the file to open from its path using the FileProvider
            var pdfFile = new Java.IO.File(ExternalStorageDirectory, filePath);
            // If the file is missing, only a toast is shown and no activity starts.
            if (pdfFile.Exists())
            {
                var context = Xamarin.Forms.Forms.Context;
                // The authority, the package name plus ".provider", must match a `FileProvider`
                // declared in the app manifest. `GetUriForFile` also throws if the file lies
                // outside that provider's configured paths.
                Android.Net.Uri path = Android.Support.V4.Content.FileProvider.GetUriForFile(context,
                       context.ApplicationContext.PackageName + ".provider", pdfFile);
                Intent pdfIntent = new Intent(Intent.ActionView);
                // Setting the MIME type limits the offered apps to those that handle PDF.
                pdfIntent.SetDataAndType(path, "application/pdf");
                pdfIntent.SetFlags(ActivityFlags.ClearWhenTaskReset);
                pdfIntent.SetFlags(ActivityFlags.GrantReadUriPermission);
                try
                {
                    // `StartActivity` throws `ActivityNotFoundException` when no installed app can
                    // handle the intent; the catch turns that into a toast.
                    context.StartActivity(pdfIntent);
                }
                catch (ActivityNotFoundException)
                {
                    Toast.MakeText(context, "No Application Available to View PDF", ToastLength.Short).Show();
                }
            }
            else
            {
                Toast.MakeText(Xamarin.Forms.Forms.Context, "No Application Available to View PDF", ToastLength.Short).Show();
            }

        }
        public void Exists(string filename, Action<bool> completed)
        {
            // The callback runs synchronously, before this method returns.
            var realExists = File.Exists(this.PathToFile(filename));
            completed?.Invoke(realExists);
        }

        public void WriteAllText(string filename, string text, Action completed)
        {
            // `File.WriteAllText` replaces any existing content of the file.
            File.WriteAllText(PathToFile(filename), text);
            completed?.Invoke();
        }

        public void ReadAllText(string filename, Action<string> completed)
        {
            var text = File.ReadAllText(PathToFile(filename));
            completed?.Invoke(text);
        }

        public void WriteAllBytes(string filename, byte[] bytes)
        {
            // Both actions are posted, not run, so this method returns before the file is written.
            // They run on the main thread in posting order, so the open sees the finished file. A
            // write error surfaces on the main thread, not to the caller.
            Xamarin.Forms.Device.BeginInvokeOnMainThread(() => {
                File.WriteAllBytes(PathToFile(filename), bytes);
            });
            Xamarin.Forms.Device.BeginInvokeOnMainThread(() => {
                // `OpenPdf` resolves the name against the same storage root as `PathToFile`, so it
                // opens the file just written.
                this.OpenPdf(filename);
            });
        }

        public void CheckPermission()
        {
            // Each permission is checked and requested separately. Request codes 111 and 112 tell
            // the two results apart in the activity's permission callback. The requests are
            // asynchronous, so this returns before the user answers. The casts require
            // `Forms.Context` to be an `Activity`.
            if (ContextCompat.CheckSelfPermission(Xamarin.Forms.Forms.Context, Android.Manifest.Permission.WriteExternalStorage) != Android.Content.PM.Permission.Granted)
            {
                ActivityCompat.RequestPermissions((Activity)Xamarin.Forms.Forms.Context, new string[] { Android.Manifest.Permission.WriteExternalStorage }, 111);
            }

            if (ContextCompat.CheckSelfPermission(Xamarin.Forms.Forms.Context, Android.Manifest.Permission.ReadExternalStorage) != Android.Content.PM.Permission.Granted)
            {
                ActivityCompat.RequestPermissions((Activity)Xamarin.Forms.Forms.Context, new string[] { Android.Manifest.Permission.ReadExternalStorage }, 112);
            }
        }

        public void OpenPdfQLPreview(string targetPath)
        {
        }

        public string PathToFile(string filename)
        {
            // For example, "a.pdf" becomes the storage root path plus "/a.pdf". If the name is
            // itself an absolute path, `Path.Combine` returns it unchanged.
            return Path.Combine(ExternalStorageDirectory.AbsolutePath, filename);
        }

        public string SavePDFfile(byte[] fileData)
        {
            // This stays null when external storage is not emulated. Null concatenates as empty,
            // so the folder path below becomes "/Syncfusion".
            string externalStorageState = null;

            // The application document file
            string fileName = "SavedDocument.pdf";

            // Check the external storage is emulated or not.
            if (Android.OS.Environment.IsExternalStorageEmulated)
            {
                // Retrieve external sorage directory path
                externalStorageState = Android.OS.Environment.ExternalStorageDirectory.ToString();
            }

            //Create a new Java file object in the Syncfusion folder
            Java.IO.File folder = new Java.IO.File(externalStorageState + "/" + "Syncfusion");

            //Create the Syncfusion folder, if it does not exists
            folder.Mkdir();

            //Create a new file object in the Syncfusion folder
            Java.IO.File file = new Java.IO.File(folder, fileName);
            // The file name is fixed, so each call replaces the previous saved document at this
            // same path.
            System.String createdFilePath = file.Path;

            //Delete the document if file name is already exists
            if (file.Exists())
            {
                file.Delete();
            }

            //Create the FileOutputStream to write data to the file object
            Java.IO.FileOutputStream outPut = new Java.IO.FileOutputStream(file);

            //Write the document bytes in the file
            outPut.Write(fileData);

            //Clears the stream
            outPut.Flush();

            //Close the output stream
            outPut.Close();
            // The caller receives the full path of the file just written.
            return createdFilePath;

        }

        /// <summary>
        /// Only removes Obvevan.pdf at the storage root; a missing file is not an error.
        /// </summary>
        public void DeletePdf()
        {
            // Any failure, including a failed delete, ends in a toast and is not passed to the
            // caller.
            try
            {
                var pdfFile = new Java.IO.File(ExternalStorageDirectory, "Obvevan.pdf");
                if (pdfFile.Exists())
                {
                    File.Delete(pdfFile.Path);
                }
            }
            catch (Exception)
            {
                Toast.MakeText(Xamarin.Forms.Forms.Context, "Something went wrong while deleting file", ToastLength.Short).Show();
            }
        }
    }
}
