/*
 * Holds one entry of the cloud listing: a meeting id, the Svj name, the meeting date as text and
 * the time it was stored. Cloud.List builds one entry for each item in the service reply.
 */
using System;

class CloudListItem
{
    int id;
    string svj;
    string datumSchuze;
    DateTime datumUlozeni;

    public CloudListItem(int id, string svj, string datumSchuze, DateTime datumUlozeni)
    {
        this.id = id;
        this.svj = svj;
        this.datumSchuze = datumSchuze;
        this.datumUlozeni = datumUlozeni;
    }

    public int ID { get => id; set => id = value; }
    public string Svj { get => svj; set => svj = value; }
    public string DatumSchuze { get => datumSchuze; set => datumSchuze = value; }
    public DateTime DatumUlozeni { get => datumUlozeni; set => datumUlozeni = value; }
}
