// card-block-vue: the Vue 2 component of the card block view (an inline template). Its model is the
// serialised CardBlock; it gives the card's modal its size and centring classes.
Vue.component('card-block-vue', {
    props: ['model'],
    computed: {
        // ModalSize: 0 is Small; Large and any other value give the large modal, as the view does.
        modalSizeLarge: function () {
            return this.model.ModalSize.Value !== 0;
        },
        modalSizeSmall: function () {
            return this.model.ModalSize.Value === 0;
        },
        isModalCenteredOnTheScreen: function () {
            return this.model.IsModalCenteredOnTheScreen.Value === true;
        }
    }
});

// Each card is its own Vue root, so that nothing else on the page is compiled by Vue.
document.querySelectorAll('card-block-vue').forEach(function (el) {
    new Vue({ el: el });
});
