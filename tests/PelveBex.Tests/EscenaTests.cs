using System.Drawing;
using PelveBex.SCN;
using Xunit;

namespace PelveBex.Tests
{
    public class EscenaTests
    {
        // A zone of a plan is found by a point in plan units, with its position relative to its
        // parent and its turn about its centre.
        [Fact]
        public void UnaZonaGiradaContieneSoloLosPuntosDeSuAreaGirada()
        {
            SCNEscena escena = new SCNEscena();
            SCNObjeto_Forma plano = new SCNObjeto_Forma { Area = new RectangleF(0, 0, 200, 100) };
            SCNObjeto_Forma sala = new SCNObjeto_Forma { Area = new RectangleF(50, 40, 40, 10) };
            SCNObjeto_Forma zona = new SCNObjeto_Forma { Area = new RectangleF(10, 10, 20, 10), Angulo = 90 };
            escena.ObjetoRaiz = plano;
            plano.AñadirHijo(sala);
            sala.AñadirHijo(zona);

            // The zone's centre is at (50+10+10, 40+10+5) = (70, 55); turned, it spans x 65..75, y 45..65.
            Assert.True(zona.ContienePixel(new Point(70, 63)));
            Assert.False(zona.ContienePixel(new Point(78, 55)));
        }
    }
}
