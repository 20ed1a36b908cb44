/*
 * A splash window contract. ShowDialog, Close, Hide and Shown match Form members, so a Form needs
 * to add only Info.
 */
using System;
using QuabeLor.Applications.Configs;

namespace QuabeLor.Applications
{
    public interface IfrmSplash
    {
        string Info { set; get; }

        System.Windows.Forms.DialogResult ShowDialog();

        void Close();

        void Hide();

        event EventHandler Shown;
    }

}
