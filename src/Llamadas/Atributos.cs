using System;

namespace Dalrazo.Bd.Llamadas
{
    /// <summary>
    /// Marca un parámetro de tipo VARCHAR2, con su longitud declarada cuando la tiene.
    /// </summary>
    [AttributeUsage(AttributeTargets.Parameter)]
    public sealed class VARCHAR2Attribute : Attribute
    {
        public VARCHAR2Attribute() { }

        public VARCHAR2Attribute(int longitud) { Longitud = longitud; }

        /// <summary>Longitud declarada; null si el parámetro no la declara.</summary>
        public int? Longitud { get; }
    }

    /// <summary>
    /// Marca un parámetro de tipo NUMBER, con su precisión y escala cuando las tiene.
    /// </summary>
    [AttributeUsage(AttributeTargets.Parameter)]
    public sealed class NUMBERAttribute : Attribute
    {
        public NUMBERAttribute() { }

        public NUMBERAttribute(byte precision, byte scale)
        {
            Precision = precision;
            Escala = scale;
        }

        public byte? Precision { get; }

        public byte? Escala { get; }
    }

    /// <summary>
    /// Marca un parámetro de tipo DATE.
    /// </summary>
    [AttributeUsage(AttributeTargets.Parameter)]
    public sealed class DATEAttribute : Attribute
    {
    }

    /// <summary>
    /// Nombre de la rutina de base de datos ("PAQUETE.RUTINA") que ejecuta un delegado.
    /// </summary>
    [AttributeUsage(AttributeTargets.Delegate)]
    public sealed class NombreAttribute : Attribute
    {
        public NombreAttribute(string nombre) { Nombre = nombre; }

        public string Nombre { get; }
    }
}
