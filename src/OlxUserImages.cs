/*
 * Describes one profile image through an external_id string, a url, a height and a 64-bit id. Each
 * value is kept in a private field and returned unchanged; strings are null and numbers 0 until
 * set.
 */
namespace Obsalin;

public class OlxUserImages
{
    private string? external_idField;
    private int heightField;
    private long idField;
    private string? urlField;
    public string? external_id
    {
        get
        {
            return this.external_idField;
        }
        set
        {
            this.external_idField = value;
        }
    }
    public int height
    {
        get
        {
            return this.heightField;
        }
        set
        {
            this.heightField = value;
        }
    }
    /// <summary>
    /// Held as long, so this id can exceed the int range used by OlxUserData.id.
    /// </summary>
    public long id
    {
        get
        {
            return this.idField;
        }
        set
        {
            this.idField = value;
        }
    }
    public string? url
    {
        get
        {
            return this.urlField;
        }
        set
        {
            this.urlField = value;
        }
    }
}
