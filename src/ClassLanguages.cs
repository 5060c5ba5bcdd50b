using System.ComponentModel;
using System.Globalization;
using System.Net.NetworkInformation;
using System.Resources;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using NativeWifi;

namespace appEP4_IoT
{
    class ClassLanguages
    {
        // Define a cultura para a thread corrente
        // Parâmetros: Culture -> Cultura/Idioma que será definido na thread.
        private static void AlteraThreadIdioma(string culture)
        {
            // Both cultures are changed so that formatting and resource lookup follow the same
            // language; an unknown culture name throws here.
            Thread.CurrentThread.CurrentCulture = new CultureInfo(culture, true);
            Thread.CurrentThread.CurrentUICulture = new CultureInfo(culture, true);
        }

        // Percorre os controles dos formulários alterando a cultura atual
        // Parâmetros: frm -> Formulário que terá seus controles alterados; 
        // resx -> Opções de tradução (.resx) do form atual
        private static void AlteraCultura(Form frm, ComponentResourceManager resx)
        {
            // Retorna o texto do title frm, pela cultura/linguagem atual
            frm.Text = resx.GetObject("$this.Text", Thread.CurrentThread.CurrentCulture).ToString();

            // Only direct children of the form are translated here; controls inside panels and
            // menu items stay unchanged.
            foreach (Control ctr in frm.Controls)
                // Aplica a linguagem atual para o cotrole especificado (ctr), 
                // passando o nome, cultura e as opções de tradução(.resx) do form
                resx.ApplyResources(ctr, ctr.Name, Thread.CurrentThread.CurrentCulture);
        }

        // Ajusta a cultura e idioma passar para determinou form
        // Parâmetros: frm -> Formulário que terá sua aparência alterada
        // culture -> cultura que será alterada(pode ser "pt-BR", "en-US"...)
        public static void AjustaCultura(Form frm, string culture)
        {
            // Seta a cultura para a thread atual
            AlteraThreadIdioma(culture);

            // Cria o inicializador de recursos para o form que está chamando
            var resx = new ComponentResourceManager(frm.GetType());

            AlteraCultura(frm, resx);
        }

        public  static string RetornaMensagem(string NomeMensagem)
        {
            // A new manager is built on each call; a missing name returns null rather than
            // throwing.
            ResourceManager ResMsg = new ResourceManager(typeof(Mensagens));           

            return ResMsg.GetString(NomeMensagem, Thread.CurrentThread.CurrentUICulture);
        }
        public static void ChangeCulture(Form frm, string cultureCode)
        {
            // Only the UI culture is switched here, so number and date formatting keep the
            // previous culture, unlike AjustaCultura.
            CultureInfo lang = CultureInfo.GetCultureInfo(cultureCode);
            Thread.CurrentThread.CurrentUICulture = lang;
            // The scan thread shows messages too: threads that never set their own take it as well.
            CultureInfo.DefaultThreadCurrentUICulture = lang;
            ComponentResourceManager resources = new ComponentResourceManager(frm.GetType());

            ApplyResourceToControl(resources, frm, lang);
            // The form's own "$this" entries, such as the title, are applied after all controls
            // have been handled.
            resources.ApplyResources(frm, "$this", lang);
        }

        // Aplica a tradução passada nos controles do formulário
        // Parâmetros: res -> Resources de tradução do form utilizado 
        // control -> faz referência aos controles que serão aplicados as traduções e a própria form
        // lang -> Cultura/Idioma da tradução
        private static void ApplyResourceToControl(ComponentResourceManager res, Control control, CultureInfo lang)
        {

            //verifica se o controle é um  menustrip
            if (control.GetType() == typeof(MenuStrip))
            {
                MenuStrip menu = ((MenuStrip)control);
                ApplyResourceToToolStripItemCollection(menu.Items, res, lang);
            }
            //verifica se o controle é um toolstripe
            if (control.GetType() == typeof(ToolStrip))
            {
                ToolStrip ts = ((ToolStrip)control);
                ApplyResourceToToolStripButtonItemCollection(ts.Items, res, lang);
            }

            foreach (Control c in control.Controls)
            {

                // Recursing first lets nested containers and strips be translated before this
                // child's own resources are applied.
                ApplyResourceToControl(res, c, lang);
                // Each child gets its resources applied twice, here and again at the end of the
                // recursive call; the result is the same either way.
                res.ApplyResources(c, c.Name, lang);
            }
            res.ApplyResources(control, control.Name, lang);

        }

        // Aplica a tradução passada nos toolstripitens do formulário
        // Parâmetros: col -> São os itens que pertencem ao toolstripe(conjuto de itens),
        // referentes aos MENUS E SUBMENUS do menustripe
        // res -> Resources de tradução do form utilizado 
        // lang -> Cultura/Idioma da tradução
        static void ApplyResourceToToolStripItemCollection(ToolStripItemCollection col, ComponentResourceManager res,
             CultureInfo lang)
        {
            int i;
            for (i = 0; i < col.Count; ++i)
            {
                // Exact type checks skip separators, which carry no text; subclasses of MenuStrip,
                // ToolStrip or ToolStripMenuItem do not match these comparisons and get no item
                // translation.
                if (col[i].GetType() == typeof(System.Windows.Forms.ToolStripSeparator))
                {
                    continue;
                }


                var current = col[i];
                if (current.GetType() == typeof(ToolStripMenuItem))
                {
                    var menu = (ToolStripMenuItem)current;
                    // Submenus are translated before their parent item, so every depth of the menu
                    // tree is covered.
                    ApplyResourceToToolStripItemCollection(menu.DropDownItems, res, lang);

                }

                res.ApplyResources(current, current.Name, lang);
            }
        }

        // Aplica a tradução passada nos tooltips do formulário
        // Parâmetros: col -> São os itens que pertencem ao toolstripe(conjuto de itens),
        // referentes aos BOTÕES da bara toolstripe do formulário
        // res -> Resources de tradução do form utilizado 
        // lang -> Cultura/Idioma da tradução
        static void ApplyResourceToToolStripButtonItemCollection(ToolStripItemCollection col, ComponentResourceManager res,
             CultureInfo lang)
        {
            int i;

            for (i = 0; i < col.Count; ++i)
            {
                if (col[i].GetType() == typeof(System.Windows.Forms.ToolStripSeparator))
                {
                    continue;
                }


                var current = col[i];
                // Toolbar buttons are handled at one level only; drop-down children of a toolbar
                // item are not visited.
                res.ApplyResources(current, current.Name, lang);
            }
        }
    }
}
