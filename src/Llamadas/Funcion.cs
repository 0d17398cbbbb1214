using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;

namespace Dalrazo.Bd.Llamadas
{
    /// <summary>
    /// Construye las llamadas a las rutinas de base de datos a partir de su delegado.
    /// </summary>
    public static class Funcion
    {
        /// <summary>
        /// Opciones de una llamada.
        /// </summary>
        public class Config
        {
        }

        /// <summary>
        /// Devuelve un <typeparamref name="T"/> que, al invocarlo, ejecuta sobre
        /// <paramref name="conexion"/> la rutina que nombra el <see cref="NombreAttribute"/> de T.
        /// El primer argumento es la transacción; cada uno de los demás va en el parámetro de la
        /// rutina con su mismo nombre. Un delegado void devuelve las salidas en sus parámetros out;
        /// uno que devuelve IEnumerable&lt;I&gt; devuelve las filas leídas, cada una como un I.
        /// </summary>
        public static T Crear<T>(IDbConnection conexion, Config config) where T : Delegate
        {
            MethodInfo l_firma = typeof(T).GetMethod("Invoke");
            Llamada l_llamada = new Llamada(conexion, typeof(T).GetCustomAttribute<NombreAttribute>().Nombre, l_firma);

            // El cuerpo copia los argumentos a un object[], ejecuta la llamada y devuelve las
            // salidas desde ese mismo array.
            ParameterExpression[] l_argumentos = l_firma.GetParameters()
                .Select(p => Expression.Parameter(p.ParameterType, p.Name)).ToArray();
            ParameterExpression l_valores = Expression.Variable(typeof(object[]), "l_valores");
            ParameterExpression l_resultado = Expression.Variable(typeof(object), "l_resultado");
            List<Expression> l_cuerpo = new List<Expression>
            {
                Expression.Assign(l_valores, Expression.NewArrayInit(typeof(object), l_argumentos.Select(a =>
                    a.IsByRef ? Expression.Constant(null) : (Expression)Expression.Convert(a, typeof(object))))),
                Expression.Assign(l_resultado, Expression.Call(Expression.Constant(l_llamada), typeof(Llamada).GetMethod(nameof(Llamada.Ejecutar)), l_valores))
            };
            for (int i = 0; i < l_argumentos.Length; i++)
            {
                if (l_argumentos[i].IsByRef)
                {
                    l_cuerpo.Add(Expression.Assign(l_argumentos[i],
                        Expression.Convert(Expression.ArrayIndex(l_valores, Expression.Constant(i)), l_argumentos[i].Type)));
                }
            }
            if (l_firma.ReturnType != typeof(void))
            {
                l_cuerpo.Add(Expression.Convert(l_resultado, l_firma.ReturnType));
            }
            return Expression.Lambda<T>(Expression.Block(l_firma.ReturnType, new[] { l_valores, l_resultado }, l_cuerpo), l_argumentos).Compile();
        }

        /// <summary>
        /// Convierte un valor leído de la base de datos al tipo declarado (DBNull pasa a null).
        /// </summary>
        internal static object Convertir(object p_valor, Type p_tipo)
        {
            if (p_valor == null || p_valor is DBNull) return null;
            Type l_tipo = Nullable.GetUnderlyingType(p_tipo) ?? p_tipo;
            if (l_tipo.IsInstanceOfType(p_valor)) return p_valor;
            return Convert.ChangeType(p_valor, l_tipo, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Una rutina concreta sobre una conexión concreta.
        /// </summary>
        private sealed class Llamada
        {
            private readonly IDbConnection conexion;
            private readonly string nombre;
            private readonly ParameterInfo[] parametros;
            private readonly Type tipoFila;

            public Llamada(IDbConnection p_conexion, string p_nombre, MethodInfo p_firma)
            {
                conexion = p_conexion;
                nombre = p_nombre;
                parametros = p_firma.GetParameters();
                // Las funciones DAME_* devuelven IEnumerable<I>: I es el tipo de cada fila.
                tipoFila = p_firma.ReturnType == typeof(void) ? null : p_firma.ReturnType.GetGenericArguments()[0];
            }

            public object Ejecutar(object[] p_valores)
            {
                using IDbCommand l_comando = conexion.CreateCommand();
                l_comando.CommandType = CommandType.StoredProcedure;
                l_comando.CommandText = nombre;
                l_comando.Transaction = (IDbTransaction)p_valores[0];
                for (int i = 1; i < parametros.Length; i++)
                {
                    l_comando.Parameters.Add(CrearParametro(l_comando, parametros[i], p_valores[i]));
                }

                if (tipoFila == null)
                {
                    l_comando.ExecuteNonQuery();
                    for (int i = 1; i < parametros.Length; i++)
                    {
                        if (parametros[i].ParameterType.IsByRef)
                        {
                            p_valores[i] = Convertir(((IDataParameter)l_comando.Parameters[i - 1]).Value, parametros[i].ParameterType.GetElementType());
                        }
                    }
                    return null;
                }

                System.Collections.IList l_filas = (System.Collections.IList)Activator.CreateInstance(typeof(List<>).MakeGenericType(tipoFila));
                using (IDataReader l_lector = l_comando.ExecuteReader())
                {
                    while (l_lector.Read())
                    {
                        Dictionary<string, object> l_columnas = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
                        for (int c = 0; c < l_lector.FieldCount; c++)
                        {
                            l_columnas[l_lector.GetName(c)] = l_lector.GetValue(c);
                        }
                        l_filas.Add(Fila.Crear(tipoFila, l_columnas));
                    }
                }
                return l_filas;
            }

            private static IDbDataParameter CrearParametro(IDbCommand p_comando, ParameterInfo p_parametro, object p_valor)
            {
                IDbDataParameter l_parametro = p_comando.CreateParameter();
                Type l_tipo = p_parametro.ParameterType.IsByRef ? p_parametro.ParameterType.GetElementType() : p_parametro.ParameterType;
                l_parametro.ParameterName = p_parametro.Name;
                l_parametro.Direction = p_parametro.ParameterType.IsByRef ? ParameterDirection.Output : ParameterDirection.Input;
                l_parametro.DbType = TipoDb(Nullable.GetUnderlyingType(l_tipo) ?? l_tipo);
                int? l_longitud = p_parametro.GetCustomAttribute<VARCHAR2Attribute>()?.Longitud;
                if (l_longitud.HasValue) l_parametro.Size = l_longitud.Value;
                NUMBERAttribute l_numero = p_parametro.GetCustomAttribute<NUMBERAttribute>();
                if (l_numero?.Precision != null)
                {
                    l_parametro.Precision = l_numero.Precision.Value;
                    l_parametro.Scale = l_numero.Escala.Value;
                }
                l_parametro.Value = p_valor ?? DBNull.Value;
                return l_parametro;
            }

            private static DbType TipoDb(Type p_tipo)
            {
                if (p_tipo == typeof(int)) return DbType.Int32;
                if (p_tipo == typeof(decimal)) return DbType.Decimal;
                if (p_tipo == typeof(DateTime)) return DbType.DateTime;
                return DbType.String;
            }
        }

        /// <summary>
        /// Fila de una función DAME_*: cada propiedad del interfaz devuelve la columna del mismo
        /// nombre, convertida al tipo de la propiedad.
        /// </summary>
        internal class Fila : DispatchProxy
        {
            private Dictionary<string, object> columnas;

            public static object Crear(Type p_interfaz, Dictionary<string, object> p_columnas)
            {
                object l_fila = DispatchProxy.Create(p_interfaz, typeof(Fila));
                ((Fila)l_fila).columnas = p_columnas;
                return l_fila;
            }

            protected override object Invoke(MethodInfo targetMethod, object[] args)
            {
                // Solo hay propiedades de lectura: get_X lee la columna X.
                columnas.TryGetValue(targetMethod.Name.Substring("get_".Length), out object l_valor);
                return Convertir(l_valor, targetMethod.ReturnType);
            }
        }
    }
}
