/*
 * Request body encodings: JSON or URL-encoded form data.
 */
namespace Pellelor.Enums
{
    public enum ContentType
    {
        Json=0,
        UrlEnCoded=1
    }
}
