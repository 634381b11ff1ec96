/*
 * Serves image bytes for one of two requests. With groupId it reads a group JPEG from
 * Content/images/groups on disk and falls back to the site logo as PNG. Otherwise it takes the
 * first product thumbnail from the product web service, using the admin credentials, and can scale
 * it down to fit width and height. groupId takes precedence over pid. When neither produces an
 * image, the response carries only the image/jpeg content type and no body.
 */
using System;
using System.IO;
using System.Web;

namespace dalteTra
{
    public class ImageHandler : IHttpHandler
    {
        public void ProcessRequest(HttpContext context)
        {
            HttpResponse response = context.Response;
            HttpRequest request = context.Request;

            byte[] imageContent = null;

            int productId = 0;
            int groupId = 0;
            int width = 0;
            int height = 0;

            // Missing or non-numeric query values parse to 0, which turns off that branch or the
            // resize.
            int.TryParse(request.QueryString["pid"], out productId);
            int.TryParse(request.QueryString["width"], out width);
            int.TryParse(request.QueryString["height"], out height);
            int.TryParse(request.QueryString["groupId"], out groupId);

            // JPEG is the default; only the logo fallback switches the type to PNG.
            response.ContentType = "image/jpeg";

            if (groupId > 0)
            {

                var baseDirectory = AppDomain.CurrentDomain.BaseDirectory;
                var path = Path.Combine(baseDirectory, string.Format("Content/images/groups/{0}.jpg", groupId));
                if (File.Exists(path))
                {
                    imageContent = File.ReadAllBytes(path);
                }
                else
                {
                    path = Path.Combine(baseDirectory, "Content/images/logo.png");
                    imageContent = File.ReadAllBytes(path);
                    response.ContentType = "image/png";
                }

                response.BinaryWrite(imageContent);
            }
            else
            {
                if (productId > 0)
                {
                    //get product thumbnails
                    var productClient = new ProductWS.ProductWSSoapClient("ProductWSSoap");
                    try
                    {
                        // Only the first returned thumbnail is used. A null or empty array leaves
                        // imageContent null, so nothing is written.
                        byte[][] productImages = productClient.GetProductThumbnails(AppSettings.current.AdminUserName, AppSettings.current.AdminPassword, productId);
                        if (productImages != null && productImages.Length > 0)
                        {
                            imageContent = productImages[0];
                        }
                    }
                    catch (Exception exc)
                    {
                        throw exc;
                    }
                    finally
                    {
                        // The client is closed whether the call succeeds or throws.
                        productClient.Close();
                    }
                }
                if (imageContent != null)
                {
                    // Resizing needs both dimensions, so a request with only width=100 gets the
                    // thumbnail unchanged.
                    if (width > 0 && height > 0)
                    {
                        //resize
                        imageContent = ResizeImage(imageContent, width, height);
                    }
                    response.BinaryWrite(imageContent);
                }
            }
        }

        private byte[] ResizeImage(byte[] imageContent, int newWidth, int newHeight)
        {
            System.IO.MemoryStream ms = null;
            System.Drawing.Image img = null;
            var memoryStreamImage = new System.IO.MemoryStream(imageContent);
            System.Drawing.Image originalImage = System.Drawing.Image.FromStream(memoryStreamImage);
            try
            {
                // An image that already fits both bounds is returned as its original bytes, so
                // images are only shrunk, never enlarged.
                if (originalImage.Height <= newHeight && originalImage.Width <= newWidth)
                {
                    return imageContent;
                }

                int width = originalImage.Width;
                int height = originalImage.Height;


                double ratio = 1;
                // Fits the width first and then the height, keeping the aspect ratio. Fitting
                // 800x600 into 200x200 gives ratio 0.25 and 200x150, which already fits. For
                // 600x800, the width step gives 200x266, then the height step gives 150x200.
                if (width > newWidth)
                {
                    ratio = (double)newWidth / width;
                    width = newWidth;
                    height = (int)(height * ratio);
                }


                if (height > newHeight)
                {
                    ratio = (double)newHeight / height;
                    height = newHeight;
                    width = (int)(width * ratio);
                }

                // GetThumbnailImage requires an abort callback, and ThumbnailCallback always
                // returns true.
                img = originalImage.GetThumbnailImage(width, height, ThumbnailCallback, IntPtr.Zero);

                //output
                ms = new MemoryStream();
                // The result is always encoded as JPEG, whatever the source format was.
                img.Save(ms, System.Drawing.Imaging.ImageFormat.Jpeg);
                var bytes = new byte[ms.Length];
                ms.Position = 0;
                ms.Read(bytes, 0, (int)ms.Length);
                return bytes;

            }
            catch (Exception)
            {
                // Any failure inside the try falls back to the unresized bytes.
                return imageContent;
            }
            finally
            {

                if (memoryStreamImage != null)
                {
                    memoryStreamImage.Close();
                    memoryStreamImage.Dispose();
                }

                if (ms != null)
                {
                    ms.Close();
                    ms.Dispose();
                }
                if (originalImage != null)
                {
                    originalImage.Dispose();
                }
                if (img != null)
                {
                    img.Dispose();
                }
            }
        }
        public bool ThumbnailCallback()
        {
            return true;
        }

        /// <summary>
        /// Returning false makes ASP.NET create a new handler instance for each request.
        /// </summary>
        public bool IsReusable
        {
            get
            {
                return false;
            }
        }
    }
}
