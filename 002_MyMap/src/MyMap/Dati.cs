namespace MyMap
{
    /// <summary>
    /// Dati condivisi con il programma chiamante
    /// </summary>
    public static class Dati
    {
        // Path of the CSV of points, given by the calling program; "" until then.
        public static string nomeFile = "";
    }
}
