/* The panel's own script: the layout's dialog, status messages and loading label, the grid, and
   the functions that the screens call. */

var Common = {
    MakeUrl: function (path) {
        return '/' + path.replace(/^\/+/, '');
    },
    GeneratePassword: function (formId, field, confirmField, sender) {
        var chars = 'ABCDEFGHJKLMNPQRSTUVWXYZabcdefghijkmnopqrstuvwxyz23456789!@#$%&*', values = new Uint32Array(12), password = '';
        window.crypto.getRandomValues(values);
        for (var i = 0; i < values.length; i++) password += chars[values[i] % chars.length];
        $('#' + formId + ' #' + field + ', #' + formId + ' #' + confirmField).val(password);
        $(sender).siblings('.generated-password').text(password);
    },
    // Fills an AsyncCombobox's select from its data-url and selects its data-selvalue.
    LoadCombobox: function (select) {
        var url = select.attr('data-url');
        if (!url || url === '#') return;
        $.getJSON(url, function (options) {
            select.empty();
            $.each(options, function () {
                $('<option />').attr('value', this.Value).text(this.DisplayName).prop('selected', this.Value === select.attr('data-selvalue')).appendTo(select);
            });
        });
    }
};

var Layout = {
    Loading: function (show) {
        $('#LoadingLabel').toggle(!!show);
    },
    OpenDialog: function (url) {
        $(function () {
            $('#DlgBody').empty().load(url, function () { $('#ModalDialog').modal('show'); });
        });
    },
    CloseModelDialog: function () {
        $('#ModalDialog').modal('hide');
    },
    ShowPopupStatusMsg: function (message, autoHide) {
        var box = $('#PopupStatusMsg').text(message).show();
        if (autoHide) setTimeout(function () { box.hide(); }, 3000);
    },
    HidePopupStatusMsg: function () {
        $('#PopupStatusMsg').hide();
    },
    ShowMainStatusMsg: function (isSuccess, message) {
        $('#MainStatusMsg').attr('class', 'alert ' + (isSuccess ? 'alert-success' : 'alert-danger')).text(message).show();
    },
    // Reloads the widget that holds the sender, where the page has one.
    RefreshWidget: function (sender) {
        var widget = $(sender).closest('[data-widget-url]');
        if (widget.length) widget.load(widget.attr('data-widget-url'));
    }
};

var Alert = {
    Confirm: function (message, onOk, type) {
        if (window.confirm(message)) onOk();
    }
};

var Grid = {
    Load: function (grid, params, done) {
        Layout.Loading(true);
        $.get(grid.attr('data-url'), $.extend({ pageSize: grid.attr('data-pagesize'), sortBy: grid.attr('data-sortfield'), sortOrder: grid.attr('data-sortorder') }, params), function (html) {
            done(html);
            Layout.Loading(false);
        });
    },
    Sort: function (sender, field) {
        var grid = $(sender).closest('.grid');
        var order = grid.attr('data-sortfield') === field && grid.attr('data-sortorder') !== 'desc' ? 'desc' : 'asc';
        Grid.Load(grid, { sortBy: field, sortOrder: order, page: 1 }, function (html) { grid.replaceWith(html); });
    },
    // A later page comes back as its rows alone; the first as the whole grid.
    Page: function (sender, page) {
        var grid = $(sender).closest('.grid');
        Grid.Load(grid, { page: page }, function (html) {
            if (page === 1) return grid.replaceWith(html);
            grid.find('tbody').html(html);
            grid.find('.pagination li').removeClass('active').eq(page - 1).addClass('active');
        });
    },
    // Posts a row's action, shows the result, then refreshes the row (refresh: the query that
    // narrows the list to it) or, with none, removes it.
    RowAction: function (sender, url, data, refresh) {
        var row = $(sender).closest('tr'), grid = row.closest('.grid');
        $.post(Common.MakeUrl(url), data, function (result) {
            Layout.ShowMainStatusMsg(result.IsSuccess, result.ErrorDesc);
            if (!result.IsSuccess) return;
            if (!refresh) return row.remove();
            $.get(grid.attr('data-url'), $.extend({ refreshRow: true }, refresh), function (html) { row.replaceWith(html); });
        });
    }
};

var User = {
    ShowChangePassword: function (userId, expired, warning, showLicences, daysLeft) {
        Layout.OpenDialog(Common.MakeUrl('User/ChangePassword') + '?' + $.param({ userId: userId, isPasswordExpired: expired, showWarning: warning, isShowLicense: showLicences, warningDays: daysLeft }));
    }
};

var Servers = {
    // Shows the list once: while the dialog holds another screen, when that screen has closed.
    ShowExpiredLicenseServers: function () {
        var dialog = $('#ModalDialog'), modal = dialog.data('bs.modal');
        if ($('#DlgBody .expired-licences').length) return;
        if (modal && modal.isShown) return dialog.off('hidden.bs.modal.licences').one('hidden.bs.modal.licences', Servers.ShowExpiredLicenseServers);
        Layout.OpenDialog(Common.MakeUrl('Servers/ExpiredLicenseServers'));
    }
};

var ExchangeOrganization = {
    ToggleListObjectMode: function (sender) {
        var row = $(sender).closest('tr'), mode = $.trim(row.find('td[data-col=ModeName]').text());
        Grid.RowAction(sender, 'Organizations/ToggleListObjectMode', { organizationId: row.attr('data-organizationid'), modeName: mode }, { modeName: mode });
    },
    // Lists the organization's child OUs (all OUs for 0) under the field; a click fills the field.
    GetChildOus: function (organizationId, fieldId) {
        var field = $('#' + fieldId), picker = $('<ul class="list-group ou-picker"></ul>');
        $('.ou-picker').remove();
        $.getJSON(Common.MakeUrl('Organizations/GetChildOus'), { organizationId: organizationId }, function (ous) {
            $.each(ous, function () {
                var ou = this.Value;
                $('<li class="list-group-item"></li>').text(this.DisplayName).click(function () { field.val(ou); picker.remove(); }).appendTo(picker);
            });
            field.closest('.browse-container').after(picker);
        });
    }
};

var ExgMailbox = {
    EnDisableMailbox: function (sender) {
        var id = $(sender).closest('tr').attr('data-mailboxid');
        Grid.RowAction(sender, 'ExgMailbox/EnDisableMailbox', { mailboxId: id }, { mailboxId: id });
    },
    DeleteMailbox: function (sender) {
        var row = $(sender).closest('tr');
        Alert.Confirm('Delete the mailbox ' + row.attr('data-displayname') + '?', function () {
            Grid.RowAction(sender, 'ExgMailbox/DeleteMailbox', { mailboxId: row.attr('data-mailboxid') });
        }, 'del');
    }
};

var CResource = {
    Delete: function (sender) {
        var row = $(sender).closest('tr');
        Alert.Confirm('Delete the composite resource ' + $.trim(row.find('td[data-col=DisplayNameToShow]').text()) + '?', function () {
            Grid.RowAction(sender, 'CResource/Delete', { compositeResourceId: row.attr('data-compositeresourceid') });
        }, 'del');
    }
};

var ExgMailboxManager = {
    // Lists the organization's mailboxes beside the sender; a click adds one to the form's list.
    GetMbxUsers: function (sender, mailboxId, type, formId) {
        var list = $('#' + formId + ' .items-parent'), picker = $('<ul class="list-group mbx-picker"></ul>');
        $('.mbx-picker').remove();
        $.getJSON(Common.MakeUrl('ExgMailbox/GetMbxUsers'), { mailboxId: mailboxId }, function (mailboxes) {
            $.each(mailboxes, function () {
                var mailbox = this;
                $('<li class="list-group-item"></li>').text(mailbox.DisplayName + ' (' + mailbox.EmailAddress + ')').click(function () {
                    if (!list.children().filter(function () { return this.id === mailbox.EmailAddress; }).length) {
                        var item = $('<li class="control-item iterator"><p></p><span class="item-cross">×</span><input type="hidden" id="RecipientsAddresses" name="RecipientsAddresses" /></li>');
                        item.attr({ id: mailbox.EmailAddress, 'data-id': mailbox.DisplayName, 'data-name': mailbox.DisplayName });
                        item.find('p').text(mailbox.DisplayName + ' (' + mailbox.EmailAddress + ')');
                        item.find('input').val(mailbox.EmailAddress);
                        list.append(item);
                    }
                    $(this).remove();
                }).appendTo(picker);
            });
            $(sender).after(picker);
        });
    }
};

// Disables the inputs and buttons inside the elements it is called on.
$.fn.Disable = function () {
    this.find(':input').prop('disabled', true);
    return this;
};

$(document).on('click', '.items-parent .item-cross', function () {
    $(this).closest('li').remove();
});
