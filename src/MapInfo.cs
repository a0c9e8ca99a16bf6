/*
 * Plain data holder for one place or listing: address, location, contact and type fields, plus the
 * search key and source it came from.
 */
using System;

namespace Common
{
    public class MapInfo
  {
    public string Address { get; set; }


    public string City { get; set; }


    public string Title { get; set; }


    public string[] maps;

    public string Phone { get; set; }

    public string Area { get; set; }

    public string Tel { get; set; }

    public string Type { get; set; }

    public string Province { get; set; }

    private string searchKey;

    /// <summary>
    /// SearchKey just stores into and reads from searchKey with no checks, so it behaves like the
    /// auto-properties.
    /// </summary>
    public string SearchKey {
      get { return searchKey; }

      set { searchKey = value; }

    }


    public string Source { get; set; }
  }
}
