namespace editor
{
    /// <summary>
    /// Códigos dos testadores gravados em geral/testador.
    /// </summary>
    public enum TestadorIds : byte
    {
        HP7100 = 112
    }
}
