/*
 * Binds the static code lists in Utility to rows of a list view: each row shows a name and the
 * code at the same index, with one button that copies the code and one that dials it. The row
 * count comes from Utility.nameList, so Utility.loadlist must have filled both arrays before the
 * adapter is used.
 */
using System;
using System.Linq;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Java.Lang;

namespace SIMUSSDCodes.Adapter
{
    class ListAdapter :BaseAdapter
    {
        Context context;

        public ListAdapter(Context con)
        {
            context = con;
        }

        public override Java.Lang.Object GetItem(int position)
        {
            return position;
        }

        public override long GetItemId(int position)
        {
            return position;
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            // A new row is inflated on every call and convertView is ignored, so each view gets
            // exactly one pair of click handlers.
            View view = context.GetSystemService(Context.LayoutInflaterService).JavaCast<LayoutInflater>().
                Inflate(Resource.Layout.custom_layout, parent, false);

            TextView txt_code = view.FindViewById<TextView>(Resource.Id.txt_code);
            TextView txt_name = view.FindViewById<TextView>(Resource.Id.txt_name);
            ImageView img_copy = view.FindViewById<ImageView>(Resource.Id.img_copy);
            ImageView img_call = view.FindViewById<ImageView>(Resource.Id.img_call);         

            // numberList must be at least as long as nameList, because every row up to Count
            // indexes both arrays with the same position.
            txt_name.Text = Utility.nameList[position];
            txt_code.Text = Utility.numberList[position];


            img_copy.Click += delegate
            {
                var textToCopy = Utility.numberList[position];
                var clipboardManager = (ClipboardManager)context.GetSystemService(Context.ClipboardService);
                var clipData = ClipData.NewPlainText("Android Clipboard", textToCopy);
                clipboardManager.PrimaryClip = clipData;

                Android.Widget.Toast.MakeText(context, textToCopy + " copied", Android.Widget.ToastLength.Long).Show();
            };

            img_call.Click += (a, e) =>
            {
                // Uri.Encode turns '#' into %23, which would otherwise end the number as a URI
                // fragment. ActionDial only opens the dialer with the number filled in.
                var uri = Android.Net.Uri.Parse("tel:" + Android.Net.Uri.Encode(txt_code.Text));
                var intent = new Intent(Intent.ActionDial, uri);
                context.StartActivity(intent);
            };       

            return view;
        }

        public override int Count
        {
            get
            {
                return Utility.nameList.Count();
            }
        }
    }

    class ListAdapterViewHolder : Java.Lang.Object
    {
    }
}
