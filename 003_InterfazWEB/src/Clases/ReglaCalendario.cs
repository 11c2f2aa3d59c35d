/*
 * Calendar rule with one string per weekday, plus the SQL text that stores it. Each write method
 * returns a one-statement list built with string.Format, passing every value through GetValorSQL
 * so nulls become null and quotes are doubled. INSERT writes all ten columns; UPDATE sets the
 * other nine and finds the row by Identificador.
 */
using System;
using System.Collections.Generic;

using InterfazWEB.Utilidades;

namespace InterfazWEB.Clases
{
    public class ReglaCalendario : Objeto
    {
        public List<ReglaCalendario> Pruebas;

        public string Lunes { get; set; }
        public string Martes { get; set; }
        public string Miercoles { get; set; }
        public string Jueves { get; set; }
        public string Viernes { get; set; }
        public string Sabado { get; set; }
        public string Domingo { get; set; }
    
    
        public ReglaCalendario()
            : base()
        {
        }

        public override List<String> GetInsertarSQL()
        {
            List<string> lista = new List<string>();
            // Placeholders follow argument order, {0} Identificador through {9} Domingo; column
            // names must match the table exactly, including Decripcion for the description.
            string sql = string.Format("INSERT ReglaCalendario ( Identificador , Nombre , Decripcion , Lunes , Martes , Miercoles , Jueves , Viernes , Sabado , Domingo ) VALUES ( {0}, {1} , {2} , {3} , {4} , {5} ,{6} ,{7} , {8} , {9} )",
                                    GetValorSQL(this.Identificador), GetValorSQL(this.Nombre), GetValorSQL(this.Descripcion), GetValorSQL(this.Lunes), GetValorSQL(this.Martes), GetValorSQL(this.Miercoles), GetValorSQL(this.Jueves), GetValorSQL(this.Viernes), GetValorSQL(this.Sabado), GetValorSQL(this.Domingo));
            lista.Add(sql);
            return lista;
        }

        public override List<String> GetModificarSQL()
        {
            List<string> lista = new List<string>();
            // Reuses the insert's argument list, so {0} lands only in the WHERE clause and the
            // identifier itself is never changed, e.g. Identificador A1 gives WHERE Identificador
            // = 'A1'.
            string sql = string.Format("UPDATE ReglaCalendario SET Nombre = {1} , Decripcion = {2} , Lunes = {3} , Martes = {4} , Miercoles = {5} , Jueves = {6} , Viernes = {7} , Sabado = {8} , Domingo = {9} WHERE Identificador = {0}",
                                    GetValorSQL(this.Identificador), GetValorSQL(this.Nombre), GetValorSQL(this.Descripcion), GetValorSQL(this.Lunes), GetValorSQL(this.Martes), GetValorSQL(this.Miercoles), GetValorSQL(this.Jueves), GetValorSQL(this.Viernes), GetValorSQL(this.Sabado), GetValorSQL(this.Domingo));
            lista.Add(sql);
            return lista;
        }
    }
}
