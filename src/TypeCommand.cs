namespace BelroLix
{
    /// <summary>
    /// How a command is exchanged: jro, jrw and jwo as "NAME:value" (read only, read and write,
    /// write only); rw as a string command "NAME=value;".
    /// </summary>
    public enum TypeCommand
    {
        jro,
        jrw,
        jwo,
        rw
    }
}
