/*
 * Declares the LanguageChange callback type: a void handler that takes one string naming a
 * language.
 */
using NetCheck.UserControls;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using Framework.Wp.Net;
using NetCheck.Network;

namespace App.Resource
{
  public delegate void LanguageChange(string a_Language);
}
