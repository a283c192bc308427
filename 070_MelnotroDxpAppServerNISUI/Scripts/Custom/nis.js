// The NIS console (Views/Nis/Index): tabs load their partial views; buttons and forms post to the Nis and Account
// controllers and show the JSON answer ({ success, message }).
$(function () {
    var status = $('p.status');

    function show(answer) {
        status.text(answer.message || answer.messages || '').toggleClass('error', !answer.success);
    }

    function load(section) {
        section.find('div[data-url]').each(function () {
            var div = $(this), args = {};
            section.find('> label select').each(function () { args[this.name] = this.value; });
            div.load(div.data('url') + '?' + $.param(args));
        });
    }

    function current() { return $('section:visible'); }

    function checked(root) {
        return root.find('input[type=checkbox]:checked:enabled').map(function () { return this.value; }).get().join(',');
    }

    function post(url, data) {
        $.post(url, data).done(function (answer) { show(answer); load(current()); })
            .fail(function (xhr) { if (xhr.status === 401) location.href = $('body').data('login-url'); else show({ message: xhr.statusText }); });
    }

    $('#tabs').on('click', 'button', function () {
        $('section[data-tab]').attr('hidden', true);
        load($('section[data-tab=' + $(this).data('tab') + ']').removeAttr('hidden'));
    });
    $('section[data-tab=products]').on('change', 'select', function () { load(current()); });

    $(document).on('click', '.nis-post', function () {
        post($(this).data('url'), $(this).data('args') || '');
    });
    $(document).on('click', '.nis-start', function () {
        var products = $(this).closest('section');
        post($('body').data('base') + 'Nis/StartAction', { actionName: $(this).data('action'), isCloud: $(this).closest('.products').data('cloud'), productVersions: checked(products) });
    });
    $(document).on('click', '.nis-delete', function () {
        post($('body').data('base') + 'Nis/DeleteProductVersions', { productVersionGuids: checked($(this).closest('.products')) });
    });
    $(document).on('click', '.nis-edit-deployment', function () {
        $('#deployment-form').load($('body').data('base') + 'Nis/CreateEditDeployment?' + $.param({ configId: $(this).data('id') }));
    });
    $(document).on('click', '.nis-create-auto', function () {
        $('#auto-update-form').load($('body').data('base') + 'Nis/CreateAutoUpdate');
    });
    $(document).on('click', '.nis-features', function () {
        var form = $(this).closest('form');
        form.find('.features').load($(this).data('url') + '?' + $.param({ productGuid: form.find('[name=ProductVersionGuid]').val(), configId: form.find('[name=ConfigurationId]').val() }));
    });
    $(document).on('change', '.feature-tree input', function () {
        var form = $(this).closest('form');
        form.find('[name=ProductFeatures]').val(form.find('.feature-tree input:checked').map(function () { return this.value; }).get().join(','));
    });
    $(document).on('submit', 'form.nis-form', function (e) {
        e.preventDefault();
        var form = $(this), data = form.find(':input:not([type=checkbox][name=productExtensionGuids])').serialize();
        if (form.find('[name=productExtensionGuids]').length)
            data = { productExtensionGuids: checked(form) };
        post(form.attr('action'), data);
    });
});
