/*
 * Declares an attribute whose single string constructor argument is stored nowhere.
 */
using System;
using System.Windows.Forms;

internal class MarkerAttribute : Attribute 
{
    public MarkerAttribute(string e) {}
}
